/*
 * Tests the event provider that the runtime builds for IIRfTagEvent_Event over a StandInTag by
 * attaching and detaching handlers, then raising callbacks through the tag. The constructor gives
 * each test a fresh tag and provider. The provider is expected to find one connection point on the
 * first attach and to advise one sink per attached handler, with cookies counting from 1. It
 * should unadvise a handler's sink on detach, and release the connection point when the last sink
 * goes or on Dispose. Raise reports answers in advise order, so array positions follow attach
 * order.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using QuaveNia;
using QuaveNia.Stubs;
using Xunit;

public class EventProviderTests
{
    /// <summary>
    /// xUnit makes a new class instance per test, so no sinks or connection points carry over
    /// between tests.
    /// </summary>
    private readonly StandInTag tag = new StandInTag();
    private readonly IIRfTagEvent_Event events;

    // Makes the provider as the runtime does for `tag.SetError += handler`: from the attribute.
    public EventProviderTests()
    {
        var attribute = (ComEventInterfaceAttribute) Attribute.GetCustomAttribute(typeof(IIRfTagEvent_Event), typeof(ComEventInterfaceAttribute));
        Assert.Equal(typeof(IIRfTagEvent), attribute.SourceInterface);
        // The tag is passed as the connection point container, so every FindConnectionPoint the
        // provider makes shows up in tag.ConnectionPoints.
        this.events = (IIRfTagEvent_Event) Activator.CreateInstance(attribute.EventProvider, this.tag);
    }

    /// <summary>
    /// Answers true and writes into the ref value, so a test can see the value come back through
    /// the sink.
    /// </summary>
    private static bool Error(enumErrorCode code, object item, ref object value)
    {
        value = code + " at " + item;
        return true;
    }

    /// <summary>
    /// Answers false and leaves the ref value alone, so its sink cannot be told apart by its answer
    /// from a sink with no SetError handler.
    /// </summary>
    private static bool OtherError(enumErrorCode code, object item, ref object value) => false;

    /// <summary>
    /// For example, group 7 and format "info " give "info 7".
    /// </summary>
    private static string Info(int group, string format) => format + group;

    /// <summary>
    /// The newest connection point, which is the live one after a release and a fresh lookup.
    /// </summary>
    private StandInConnectionPoint Point => this.tag.ConnectionPoints.Last();

    [Fact]
    public void AttachingAdvisesOneSinkAHandlerOnOneConnectionPoint()
    {
        this.events.SetError += Error;
        this.events.GetSystemInfo += Info;

        Assert.Single(this.tag.ConnectionPoints);
        // Each connection point counts cookies from 0 and adds 1 per advise, so two handlers get
        // cookies 1 and 2.
        Assert.Equal(new[] { 1, 2 }, this.Point.Sinks.Keys);
    }

    [Fact]
    public void EachCallbackIsAnsweredByItsHandlerWithItsRefValue()
    {
        this.events.SetError += Error;
        this.events.SetDataSourceValue += (item, value) => value.Equals(item + "=1");
        this.events.GetSystemInfo += Info;
        this.events.GetDataSourceValue += (object item, ref object value) => { value = item + "!"; return true; };
        this.events.GetDataSourceDesc += (item, format) => format + item;

        object error = null, found = null;
        // The sinks were advised in attach order, so only the first position, the Error sink,
        // answers true.
        Assert.Equal(new[] { true, false, false, false, false }, this.tag.Raise(sink => sink.SetError(enumErrorCode.rftagErrBlockData, "block 2", ref error)));
        Assert.Equal("rftagErrBlockData at block 2", error);
        // item "a" plus "=1" equals the value "a=1", so this handler answers true. "a=2" makes it
        // answer false.
        Assert.Contains(true, this.tag.Raise(sink => sink.SetDataSourceValue("a", "a=1")));
        Assert.DoesNotContain(true, this.tag.Raise(sink => sink.SetDataSourceValue("a", "a=2")));
        Assert.Equal(new[] { null, null, "info 7", null, null }, this.tag.Raise(sink => sink.GetSystemInfo(7, "info ")));
        Assert.Equal(new[] { false, false, false, true, false }, this.tag.Raise(sink => sink.GetDataSourceValue("batch", ref found)));
        Assert.Equal("batch!", found);
        Assert.Equal("desc lot", this.tag.Raise(sink => sink.GetDataSourceDesc("lot", "desc ")).Last());
    }

    [Fact]
    public void ASinkWithoutAHandlerForACallbackAnswersFalseOrNullAndLeavesTheRefValue()
    {
        this.events.GetSystemInfo += Info;

        object value = "kept";
        // The only sink has just a GetSystemInfo handler, so every other callback gets the default
        // answer.
        Assert.Equal(new[] { false }, this.tag.Raise(sink => sink.SetError(enumErrorCode.rftagErrNone, "x", ref value)));
        Assert.Equal(new[] { false }, this.tag.Raise(sink => sink.GetDataSourceValue("x", ref value)));
        Assert.Equal("kept", value);
        Assert.Equal(new[] { false }, this.tag.Raise(sink => sink.SetDataSourceValue("x", value)));
        Assert.Equal(new string[] { null }, this.tag.Raise(sink => sink.GetDataSourceDesc("x", "f")));
    }

    [Fact]
    public void DetachingOneHandlerUnadvisesOnlyItsSink()
    {
        this.events.SetError += Error;
        this.events.SetError += OtherError;
        this.events.GetSystemInfo += Info;

        this.events.SetError -= Error;
        // This new lambda equals no attached delegate, so no sink is unadvised.
        this.events.GetSystemInfo -= (group, format) => "never attached";

        // Error's sink had cookie 1. OtherError and Info keep cookies 2 and 3.
        Assert.Equal(new[] { 2, 3 }, this.Point.Sinks.Keys);
        object value = null;
        Assert.Equal(new[] { false, false }, this.tag.Raise(sink => sink.SetError(enumErrorCode.rftagErrNone, "x", ref value)));
        Assert.Equal("info 1", this.tag.Raise(sink => sink.GetSystemInfo(1, "info ")).Last());
    }

    [Fact]
    public void DetachingWithNoSinkListedDoesNothing()
    {
        this.events.SetError -= Error;
        this.events.GetSystemInfo += Info;
        this.events.GetSystemInfo -= Info;

        // Every detach here comes after the only sink is gone. The checks below expect no new
        // lookup and no error.
        this.events.SetError -= Error;
        this.events.SetDataSourceValue -= (item, value) => false;
        this.events.GetSystemInfo -= Info;
        this.events.GetDataSourceValue -= (object item, ref object value) => false;
        this.events.GetDataSourceDesc -= (item, format) => format;

        Assert.Single(this.tag.ConnectionPoints);
        Assert.Empty(this.Point.Sinks);
    }

    [Fact]
    public void AHandlerAttachedTwiceNeedsTwoDetaches()
    {
        this.events.GetSystemInfo += Info;
        this.events.GetSystemInfo += Info;

        this.events.GetSystemInfo -= Info;
        // Two equal delegates make two sinks. The first detach removes the earlier one, cookie 1.
        Assert.Equal(new[] { 2 }, this.Point.Sinks.Keys);
        this.events.GetSystemInfo -= Info;
        Assert.Empty(this.Point.Sinks);
    }

    [Fact]
    public void TheLastDetachReleasesTheConnectionPointAndTheNextAttachLooksItUpAgain()
    {
        this.events.SetError += Error;
        this.events.GetSystemInfo += Info;
        StandInConnectionPoint first = this.Point;

        this.events.GetSystemInfo -= Info;
        // A sink is still advised, so the connection point must still hold references.
        Assert.NotEqual(0, first.References);
        this.events.SetError -= Error;
        Assert.Equal(0, first.References);

        this.events.GetSystemInfo += Info;
        Assert.Equal(2, this.tag.ConnectionPoints.Count);
        // The new connection point has its own cookie counter, so its first sink gets 1 again.
        Assert.Equal(new[] { 1 }, this.Point.Sinks.Keys);
    }

    [Fact]
    public void DisposeUnadvisesEverySinkAndReleasesTheConnectionPoint()
    {
        this.events.SetError += Error;
        this.events.GetSystemInfo += Info;
        StandInConnectionPoint first = this.Point;

        ((IDisposable) this.events).Dispose();

        Assert.Empty(first.Sinks);
        Assert.Equal(0, first.References);
        this.events.GetSystemInfo += Info;
        // After Dispose, attaching looks up a second connection point rather than reusing the
        // released one.
        Assert.Equal(2, this.tag.ConnectionPoints.Count);
    }

    [Fact]
    public void DisposeWithNoHandlerEverAttachedDoesNothing()
    {
        ((IDisposable) this.events).Dispose();

        // Dispose with nothing attached must not call FindConnectionPoint.
        Assert.Empty(this.tag.ConnectionPoints);
    }
}
