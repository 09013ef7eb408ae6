// Does the runtime's part of `tag.SetError += handler` over the stand-in tag in stubs/, since these
// machines have no COM: it makes the tag's event provider from IIRfTagEvent_Event's
// ComEventInterface attribute, attaches a handler to each callback, has the stand-in raise the
// callbacks for the data sources given as name=value on the command line, prints what the handlers
// answered, then detaches them and disposes the provider.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using QuaveNia;
using QuaveNia.Stubs;

static class Program
{
    static void Main(string[] args)
    {
        var sources = new Dictionary<string, object>();
        var tag = new StandInTag();
        var attribute = (ComEventInterfaceAttribute) Attribute.GetCustomAttribute(typeof(IIRfTagEvent_Event), typeof(ComEventInterfaceAttribute));
        var events = (IIRfTagEvent_Event) Activator.CreateInstance(attribute.EventProvider, tag);

        IIRfTagEvent_SetDataSourceValueEventHandler setValue = (item, value) => { sources[(string) item] = value; return true; };
        IIRfTagEvent_GetDataSourceValueEventHandler getValue = (object item, ref object value) => sources.TryGetValue((string) item, out value);
        IIRfTagEvent_GetDataSourceDescEventHandler getDesc = (item, format) => sources.ContainsKey((string) item) ? string.Format(format, item) : null;
        IIRfTagEvent_GetSystemInfoEventHandler getInfo = (group, format) => group == 0 ? DateTime.Now.ToString(format) : null;
        IIRfTagEvent_SetErrorEventHandler setError = (enumErrorCode code, object item, ref object value) => { value = "skip " + item; return true; };
        events.SetDataSourceValue += setValue;
        events.GetDataSourceValue += getValue;
        events.GetDataSourceDesc += getDesc;
        events.GetSystemInfo += getInfo;
        events.SetError += setError;

        foreach (string[] pair in args.Select(arg => arg.Split(new[] { '=' }, 2)))
        {
            string name = pair[0];
            if (pair.Length == 2)
            {
                Console.WriteLine($"SetDataSourceValue({name}, {pair[1]}) -> {tag.Raise(sink => sink.SetDataSourceValue(name, pair[1])).Contains(true)}");
            }
            object value = null;
            bool found = tag.Raise(sink => sink.GetDataSourceValue(name, ref value)).Contains(true);
            Console.WriteLine($"GetDataSourceValue({name}) -> {found}, {value}");
            Console.WriteLine($"GetDataSourceDesc({name}) -> {tag.Raise(sink => sink.GetDataSourceDesc(name, "data source {0}")).FirstOrDefault(answer => answer != null)}");
        }
        object error = null;
        bool handled = tag.Raise(sink => sink.SetError(enumErrorCode.rftagErrBlockData, "block 0", ref error)).Contains(true);
        Console.WriteLine($"SetError(rftagErrBlockData, block 0) -> {handled}, {error}");
        Console.WriteLine($"GetSystemInfo(0, yyyy-MM-dd) -> {tag.Raise(sink => sink.GetSystemInfo(0, "yyyy-MM-dd")).FirstOrDefault(answer => answer != null)}");

        events.SetDataSourceValue -= setValue;
        events.GetDataSourceValue -= getValue;
        events.GetDataSourceDesc -= getDesc;
        events.GetSystemInfo -= getInfo;
        events.SetError -= setError;
        ((IDisposable) events).Dispose();
        Console.WriteLine($"sinks left: {tag.ConnectionPoints.Sum(point => point.Sinks.Count)}");
    }
}
