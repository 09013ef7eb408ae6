/*
 * Declares COM interop types for a tag component and connects the component's outgoing
 * IIRfTagEvent callbacks to .NET delegates. IIRfTag and IIRfTags are dispatch interfaces, so the
 * runtime calls their methods by dispatch id. When code subscribes to an IIRfTagEvent_Event event,
 * IIRfTagEvent_EventProvider finds the component's connection point on first use. It wraps the
 * handler in a new IIRfTagEvent_SinkHelper and advises that sink, and the component then calls the
 * sink, which forwards to the stored delegate. Unsubscribing removes the matching sink and
 * unadvises its cookie; removing the last sink releases the connection point, so the next
 * subscription starts over.
 */
namespace QuaveNia
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Threading;

    [ClassInterface(ClassInterfaceType.None)]
    public sealed class IIRfTagEvent_SinkHelper : IIRfTagEvent
    {
        /// <summary>
        /// Each add_ method in the provider sets only one of these five delegates on a new sink,
        /// the one for its own event, and leaves the others null.
        /// </summary>
        public IIRfTagEvent_SetErrorEventHandler m_SetErrorDelegate;
        public IIRfTagEvent_SetDataSourceValueEventHandler m_SetDataSourceValueDelegate;
        public IIRfTagEvent_GetSystemInfoEventHandler m_GetSystemInfoDelegate;
        public IIRfTagEvent_GetDataSourceValueEventHandler m_GetDataSourceValueDelegate;
        public IIRfTagEvent_GetDataSourceDescEventHandler m_GetDataSourceDescDelegate;
        /// <summary>
        /// Cookie that Advise writes for this sink; the remove_ methods pass it to Unadvise to end
        /// exactly this subscription.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Internal, so only code in this assembly creates sinks. Every delegate starts null and
        /// the cookie starts at zero until Advise fills it.
        /// </summary>
        internal IIRfTagEvent_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_SetErrorDelegate = null;
            this.m_SetDataSourceValueDelegate = null;
            this.m_GetSystemInfoDelegate = null;
            this.m_GetDataSourceValueDelegate = null;
            this.m_GetDataSourceDescDelegate = null;
        }

        /// <summary>
        /// Returns false when no SetError handler is set, so a sink made for another event answers
        /// without effect. Otherwise it returns the handler's result, and any value the handler
        /// writes to value flows back to the component through the ref.
        /// </summary>
        public bool SetError(enumErrorCode code, object item, ref object value) =>
            (this.m_SetErrorDelegate != null) && this.m_SetErrorDelegate(code, item, ref value);

        /// <summary>
        /// Returns false when no SetDataSourceValue handler is set on this sink; otherwise it
        /// returns the handler's result.
        /// </summary>
        public bool SetDataSourceValue(object item, object value) =>
            (this.m_SetDataSourceValueDelegate != null) && this.m_SetDataSourceValueDelegate(item, value);

        /// <summary>
        /// Returns null rather than a string when no GetSystemInfo handler is set on this sink.
        /// </summary>
        public string GetSystemInfo(int group, string format) =>
            (this.m_GetSystemInfoDelegate != null) ? this.m_GetSystemInfoDelegate(group, format) : null;

        /// <summary>
        /// Returns false with value left unchanged when no handler is set; otherwise the handler
        /// can write value, and the ref carries it back to the component.
        /// </summary>
        public bool GetDataSourceValue(object item, ref object value) =>
            (this.m_GetDataSourceValueDelegate != null) && this.m_GetDataSourceValueDelegate(item, ref value);

        /// <summary>
        /// Returns null when no GetDataSourceDesc handler is set on this sink; otherwise it passes
        /// item and format through unchanged.
        /// </summary>
        public string GetDataSourceDesc(object item, string format) =>
            (this.m_GetDataSourceDescDelegate != null) ? this.m_GetDataSourceDescDelegate(item, format) : null;
    }

    internal sealed partial class IIRfTagEvent_EventProvider : IIRfTagEvent_Event, IDisposable
    {
        /// <summary>
        /// The component, cast once in the constructor; the cast throws InvalidCastException if the
        /// object does not implement the container interface.
        /// </summary>
        private UCOMIConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one sink per subscribed handler across all five events. It is null before the
        /// first add and again after the last remove.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means either not yet looked up or already released; the add_ methods test it to
        /// decide whether to call Init.
        /// </summary>
        private UCOMIConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Only stores the container. The connection point is looked up lazily by the first add_
        /// call, so a provider with no subscribers never touches it.
        /// </summary>
        public IIRfTagEvent_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = (UCOMIConnectionPointContainer) container;
        }

        /// <summary>
        /// Calls Finalize on this object directly, then tells the GC not to run the finalizer for
        /// it again.
        /// </summary>
        public void Dispose()
        {
            this.Finalize();
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Runs under the lock, only while the connection point is null. It replaces the sink list
        /// with a new empty one, so calling it with live sinks would orphan their subscriptions.
        /// </summary>
        private void Init()
        {
            // typeof(...).GUID reads the Guid attribute declared on IIRfTagEvent.
            Guid iID = typeof(IIRfTagEvent).GUID;
            // FindConnectionPoint selects the outgoing interface, IIRfTagEvent, by its id.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref iID, out this.m_ConnectionPoint);
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Locks on the provider itself, so this method runs one at a time with every other add_
        /// and remove_. Adding the same handler twice creates two sinks and two subscriptions, so
        /// that handler is called twice per callback and needs two removes.
        /// </summary>
        public void add_SetError(IIRfTagEvent_SetErrorEventHandler handler)
        {
            // Enter comes before try, so the Exit in finally runs only once the lock is held.
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IIRfTagEvent_SinkHelper helper = new IIRfTagEvent_SinkHelper();
                // Each handler gets its own sink and its own Advise, so the component holds one
                // subscription per handler and calls every sink. Sinks whose delegate for a
                // callback is null answer false or null for it. The cookie is kept on the sink
                // because Unadvise needs it to drop exactly this subscription.
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                // The delegate is stored after Advise. If Advise throws, the sink never reaches
                // the list; a callback arriving between Advise and this line gets false from the
                // sink.
                helper.m_SetErrorDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same steps as add_SetError, except that it sets only the SetDataSourceValue delegate on
        /// the new sink.
        /// </summary>
        public void add_SetDataSourceValue(IIRfTagEvent_SetDataSourceValueEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IIRfTagEvent_SinkHelper helper = new IIRfTagEvent_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_SetDataSourceValueDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same steps as add_SetError, except that it sets only the GetSystemInfo delegate, so this
        /// sink answers null to GetSystemInfo until the delegate is stored.
        /// </summary>
        public void add_GetSystemInfo(IIRfTagEvent_GetSystemInfoEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IIRfTagEvent_SinkHelper helper = new IIRfTagEvent_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_GetSystemInfoDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same steps as add_SetError, except that it sets only the GetDataSourceValue delegate on
        /// the new sink.
        /// </summary>
        public void add_GetDataSourceValue(IIRfTagEvent_GetDataSourceValueEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IIRfTagEvent_SinkHelper helper = new IIRfTagEvent_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_GetDataSourceValueDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same steps as add_SetError, except that it sets only the GetDataSourceDesc delegate on
        /// the new sink.
        /// </summary>
        public void add_GetDataSourceDesc(IIRfTagEvent_GetDataSourceDescEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IIRfTagEvent_SinkHelper helper = new IIRfTagEvent_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_GetDataSourceDescDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Finds the first sink whose SetError delegate equals handler, drops it from the list and
        /// unadvises its cookie. If no sink matches, or nothing was ever added, the method does
        /// nothing.
        /// </summary>
        public void remove_SetError(IIRfTagEvent_SetErrorEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                // A null list means nothing was added or the last sink was already removed; count
                // is then 0 and the loop is skipped.
                int count = this.m_aEventSinkHelpers?.Count ?? 0;
                for (int i = 0; i < count; i++)
                {
                    IIRfTagEvent_SinkHelper helper = (IIRfTagEvent_SinkHelper) this.m_aEventSinkHelpers[i];
                    // Sinks made for other events have a null SetError delegate and are skipped.
                    // Delegate equality compares target and method, so a new delegate built from
                    // the same method on the same object still matches.
                    if ((helper.m_SetErrorDelegate != null) && helper.m_SetErrorDelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        // count was read before RemoveAt, so count <= 1 means the list is now
                        // empty. Example: with two sinks, the first remove sees count 2 and keeps
                        // the connection; the second sees count 1 and releases it.
                        if (count <= 1)
                        {
                            // Drops the runtime's reference to the connection point. Nulling both
                            // fields makes the next add_ call Init again with a fresh list.
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        // Returning here removes at most one sink per call, and it also keeps the
                        // loop from reading past the list after RemoveAt.
                        return;
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same search, unadvise and last-sink release as remove_SetError, matching on the
        /// SetDataSourceValue delegate.
        /// </summary>
        public void remove_SetDataSourceValue(IIRfTagEvent_SetDataSourceValueEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                int count = this.m_aEventSinkHelpers?.Count ?? 0;
                for (int i = 0; i < count; i++)
                {
                    IIRfTagEvent_SinkHelper helper = (IIRfTagEvent_SinkHelper) this.m_aEventSinkHelpers[i];
                    if ((helper.m_SetDataSourceValueDelegate != null) && helper.m_SetDataSourceValueDelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count <= 1)
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        return;
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same search, unadvise and last-sink release as remove_SetError, matching on the
        /// GetSystemInfo delegate.
        /// </summary>
        public void remove_GetSystemInfo(IIRfTagEvent_GetSystemInfoEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                int count = this.m_aEventSinkHelpers?.Count ?? 0;
                for (int i = 0; i < count; i++)
                {
                    IIRfTagEvent_SinkHelper helper = (IIRfTagEvent_SinkHelper) this.m_aEventSinkHelpers[i];
                    if ((helper.m_GetSystemInfoDelegate != null) && helper.m_GetSystemInfoDelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count <= 1)
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        return;
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same search, unadvise and last-sink release as remove_SetError, matching on the
        /// GetDataSourceValue delegate.
        /// </summary>
        public void remove_GetDataSourceValue(IIRfTagEvent_GetDataSourceValueEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                int count = this.m_aEventSinkHelpers?.Count ?? 0;
                for (int i = 0; i < count; i++)
                {
                    IIRfTagEvent_SinkHelper helper = (IIRfTagEvent_SinkHelper) this.m_aEventSinkHelpers[i];
                    if ((helper.m_GetDataSourceValueDelegate != null) && helper.m_GetDataSourceValueDelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count <= 1)
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        return;
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same search, unadvise and last-sink release as remove_SetError, matching on the
        /// GetDataSourceDesc delegate.
        /// </summary>
        public void remove_GetDataSourceDesc(IIRfTagEvent_GetDataSourceDescEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                int count = this.m_aEventSinkHelpers?.Count ?? 0;
                for (int i = 0; i < count; i++)
                {
                    IIRfTagEvent_SinkHelper helper = (IIRfTagEvent_SinkHelper) this.m_aEventSinkHelpers[i];
                    if ((helper.m_GetDataSourceDescDelegate != null) && helper.m_GetDataSourceDescDelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count <= 1)
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        return;
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
    }

    /// <summary>
    /// Dispatch-only interface: each call goes through IDispatch using the DispId on the method, so
    /// those ids must match the component's, while member order here does not matter.
    /// </summary>
    [ComImport, Guid("19889854-F666-4034-93B2-C6FD03219526"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IIRfTag
    {
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(5)]
        RfTagBlock GetBlock([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RfTagProperty GetProperty([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(7)]
        int ShowDialog([In] enumRfTagDlg Type, [In] int Options, [In] int Parent);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(8)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RfTagProperty GetPropertyID([In] enumRfTagPropertyID Index);
        /// <summary>
        /// hdc is typed as stdole OLE_HANDLE, so the handle is passed as a 32-bit int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(9)]
        bool Render([In, ComAliasName("stdole.OLE_HANDLE")] int hdc, [In] int x, [In] int y, [In] int cx, [In] int cy, [In] int rotation);
        /// <summary>
        /// Stream is marshalled as a bare IUnknown pointer; Storing is an int passed through
        /// unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(10)]
        bool Serialize([In, MarshalAs(UnmanagedType.IUnknown)] object Stream, [In] int Storing);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(12)]
        bool EndDialog([In] enumRfTagDlg Dialog, [In] int Result);
        /// <summary>
        /// Declared with no DispId-bound return value; rect is passed by value as an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(13)]
        void BoundingRect(int rect);
        /// <summary>
        /// The getter and setter share dispatch id 16 and together form one property indexed by
        /// LinkedObjectName. For the setter, Value is the value being assigned.
        /// </summary>
        [DispId(16)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        string get_BlocksValueWithLinkedObject([MarshalAs(UnmanagedType.BStr)] string LinkedObjectName);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        [DispId(16)]
        void set_BlocksValueWithLinkedObject([MarshalAs(UnmanagedType.BStr)] string LinkedObjectName, [MarshalAs(UnmanagedType.BStr)] string Value);
        /// <summary>
        /// FileName is marshalled as a BSTR; Storing is an int passed through unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(17)]
        bool SourceFile([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In] int Storing);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(18)]
        void RenameLinkedObject([In, MarshalAs(UnmanagedType.BStr)] string OldName, [In, MarshalAs(UnmanagedType.BStr)] string NewName);
        /// <summary>
        /// Returns an int from the component; the two enum arguments are passed as their underlying
        /// values.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(21)]
        int AppendBlock([MarshalAs(UnmanagedType.BStr)] string Name, [In] int Size, [In] enumRfTagBlockAttribute SupportedAttributes, [In] enumRfTagBlockDataType SupportedDataTypes, [In] int Range);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(22)]
        int DeleteBlock([In] int Index, [In] int Range);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(23)]
        int AppendProperty([MarshalAs(UnmanagedType.BStr)] string Name, [In] int ID, [In] int DataType, [In] enumRfTagCtrlType CtrlType, [MarshalAs(UnmanagedType.BStr)] string Entries, [In] int Flags, [In] int Range);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(24)]
        int DeleteProperty([In] int Index, [In] int Range);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(28)]
        void ClearAllBlocksStoredValues();
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(29)]
        bool StoreBlocksValues([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(30)]
        bool RestoreBlocksValues([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(31)]
        void UpdateData(int Retrieve);
        /// <summary>
        /// item is marshalled as a VARIANT, so any boxed value or COM object can be passed; the
        /// result comes back as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(32)]
        string GetLinkedObjectInfo([MarshalAs(UnmanagedType.Struct)] object item, [MarshalAs(UnmanagedType.BStr)] string format);
    }

    /// <summary>
    /// Outgoing interface the component calls. The provider's Init looks up its connection point by
    /// this Guid, and IIRfTagEvent_SinkHelper implements it.
    /// </summary>
    [ComImport, Guid("E944219D-60B3-4031-96F6-F30AE8EE7AB1"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IIRfTagEvent
    {
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(1)]
        string GetDataSourceDesc([MarshalAs(UnmanagedType.Struct)] object item, [MarshalAs(UnmanagedType.BStr)] string format);
        /// <summary>
        /// Value is a VARIANT passed by reference, so the handler can return a value through it
        /// alongside the bool result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(2)]
        bool GetDataSourceValue([MarshalAs(UnmanagedType.Struct)] object item, [MarshalAs(UnmanagedType.Struct)] ref object Value);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetSystemInfo(int group, [MarshalAs(UnmanagedType.BStr)] string format);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(4)]
        bool SetDataSourceValue([MarshalAs(UnmanagedType.Struct)] object item, [MarshalAs(UnmanagedType.Struct)] object Value);
        /// <summary>
        /// Like GetDataSourceValue, Value is a by-reference VARIANT that the handler may overwrite
        /// for the component to read back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(5)]
        bool SetError(enumErrorCode code, [MarshalAs(UnmanagedType.Struct)] object item, [MarshalAs(UnmanagedType.Struct)] ref object Value);
    }

    /// <summary>
    /// Each delegate mirrors one IIRfTagEvent method's signature, marshalling included, so the sink
    /// can pass arguments through unchanged; ComVisible(false) keeps it out of COM type
    /// information.
    /// </summary>
    [ComVisible(false)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public delegate string IIRfTagEvent_GetDataSourceDescEventHandler([MarshalAs(UnmanagedType.Struct)] object item, [MarshalAs(UnmanagedType.BStr)] string format);

    /// <summary>
    /// Keeps the ref on Value so a handler's write reaches the sink and then the component.
    /// </summary>
    [ComVisible(false)]
    public delegate bool IIRfTagEvent_GetDataSourceValueEventHandler([MarshalAs(UnmanagedType.Struct)] object item, [MarshalAs(UnmanagedType.Struct)] ref object Value);

    /// <summary>
    /// The BStr return marshalling matches IIRfTagEvent.GetSystemInfo.
    /// </summary>
    [ComVisible(false)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public delegate string IIRfTagEvent_GetSystemInfoEventHandler(int group, [MarshalAs(UnmanagedType.BStr)] string format);

    /// <summary>
    /// Both arguments are VARIANTs passed by value; only the bool result goes back.
    /// </summary>
    [ComVisible(false)]
    public delegate bool IIRfTagEvent_SetDataSourceValueEventHandler([MarshalAs(UnmanagedType.Struct)] object item, [MarshalAs(UnmanagedType.Struct)] object Value);

    /// <summary>
    /// The enumErrorCode argument is passed as its underlying value; Value stays by reference as in
    /// IIRfTagEvent.SetError.
    /// </summary>
    [ComVisible(false)]
    public delegate bool IIRfTagEvent_SetErrorEventHandler(enumErrorCode code, [MarshalAs(UnmanagedType.Struct)] object item, [MarshalAs(UnmanagedType.Struct)] ref object Value);

    /// <summary>
    /// The .NET side of IIRfTagEvent: each callback is an event. The runtime reads this attribute
    /// to create one IIRfTagEvent_EventProvider per tag and hands += and -= to it.
    /// </summary>
    [ComEventInterface(typeof(IIRfTagEvent), typeof(IIRfTagEvent_EventProvider)), ComVisible(false)]
    public interface IIRfTagEvent_Event
    {
        /// <summary>
        /// Each += on one of these events reaches the matching add_ method of the provider and
        /// creates a separate connection-point subscription.
        /// </summary>
        event IIRfTagEvent_GetDataSourceDescEventHandler GetDataSourceDesc;
        event IIRfTagEvent_GetDataSourceValueEventHandler GetDataSourceValue;
        event IIRfTagEvent_GetSystemInfoEventHandler GetSystemInfo;
        event IIRfTagEvent_SetDataSourceValueEventHandler SetDataSourceValue;
        event IIRfTagEvent_SetErrorEventHandler SetError;
    }

    /// <summary>
    /// Dispatch interface that returns RfTag objects: GetName and GetNew take an enumRfTagID, and
    /// GetNewFromStream takes a stream passed as a bare IUnknown.
    /// </summary>
    [ComImport, Guid("FCBCDB59-C2A5-4420-8579-083055AE9798"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IIRfTags
    {
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(2)]
        string GetName([In] enumRfTagID Index);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RfTag GetNew([In] enumRfTagID Index);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RfTag GetNewFromStream([MarshalAs(UnmanagedType.IUnknown)] object Stream);
    }
}
