/*
 * Declares managed bindings for a COM component: dispatch-only interfaces, creatable coclasses, an
 * event provider and enums whose values cross COM as ints. Objects are reached in a chain: an
 * RfTags object makes an RfTag from a tag id or a stream, the tag hands out RfTagBlock and
 * RfTagProperty objects by index, and a block hands out a late-bound BlockField. Each member call
 * is bound by its DispId, so the ids tie each method to the component. A tag's outgoing calls
 * surface as the five RfTagClass events, and the event provider's Finalize unadvises each
 * remaining sink and releases the connection point. CS1591, the warning for public members without
 * XML doc comments, is turned off for the whole file.
 */
#pragma warning disable CS1591

namespace QuaveNia
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System;
    using System.Threading;
    
    
    /// <summary>
    /// FDispatchable marks the interface dispatchable, and InterfaceIsIDispatch makes it IDispatch
    /// only, so every call goes through Invoke by DispId. The order of members means nothing here.
    /// The DispId numbers do, and they must match the registered type library.
    /// </summary>
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDispatchable)]
    [GuidAttribute("62714E2F-1F07-40FE-AEFF-0A18E6D88E6E")]
    [ComImport()]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IITagBlock
    {
        
        /// <summary>
        /// Write and Read, under DispIds 11 and 12, each take one int and return one, both
        /// marshaled as a 32-bit I4; the runtime packs Bytes into the Invoke arguments and unpacks
        /// the result with no range checks, so a negative or oversized count reaches the component
        /// unchanged.
        /// </summary>
        [DispIdAttribute(11)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAsAttribute(UnmanagedType.I4)]
        int Write(int Bytes);
        
        [DispIdAttribute(12)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAsAttribute(UnmanagedType.I4)]
        int Read(int Bytes);
        
        /// <summary>
        /// Value crosses in only, as a BSTR the component can read but not hand back; a null string
        /// arrives as a null BSTR.
        /// </summary>
        [DispIdAttribute(14)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAsAttribute(UnmanagedType.I4)]
        int WriteHexa([MarshalAs(UnmanagedType.BStr)] string Value);
        
        /// <summary>
        /// ref makes Value in and out: the current string goes in as a BSTR, and whatever string
        /// the component leaves there replaces the caller's variable when the call returns, so read
        /// it after ReadHexa, not before.
        /// </summary>
        [DispIdAttribute(15)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAsAttribute(UnmanagedType.I4)]
        int ReadHexa([MarshalAs(UnmanagedType.BStr)] ref string Value);
        
        [DispIdAttribute(16)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool Reset();
        
        /// <summary>
        /// Index crosses as an in-only I4 and the result as an interface pointer that the runtime
        /// wraps as BlockField; since BlockField declares nothing, its members are called late
        /// bound, for example through dynamic.
        /// </summary>
        [DispIdAttribute(18)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        BlockField GetField([In()] [MarshalAs(UnmanagedType.I4)] int Index);
    }
    
    /// <summary>
    /// GetField hands back the component's field object, reached late-bound through IDispatch.
    /// The interface has no members of its own, so its id is IDispatch's.
    /// </summary>
    [GuidAttribute("00020400-0000-0000-C000-000000000046")]
    [ComImport()]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    public interface BlockField
    {
    }
    
    /// <summary>
    /// Dispatch-only like IITagBlock, with its members under DispIds 10 to 14; RfTagPropertyClass
    /// repeats these ids, so an id changed here has to change there too.
    /// </summary>
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDispatchable)]
    [GuidAttribute("9D5C40F4-E0A9-4032-AA26-04054F8C3D82")]
    [ComImport()]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IITagProperty
    {
        
        /// <summary>
        /// Index and Value are marshaled as VARIANTs, so any value the runtime can box into one may
        /// be passed: an int goes as VT_I4, a string as VT_BSTR and null as VT_EMPTY.
        /// </summary>
        [DispIdAttribute(10)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool AddEntry([MarshalAs(UnmanagedType.Struct)] object Index, [MarshalAs(UnmanagedType.Struct)] object Value);
        
        [DispIdAttribute(11)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool DelEntry([MarshalAs(UnmanagedType.Struct)] object Index);
        
        /// <summary>
        /// Where DelEntry is given an entry's Index, DelEntryByVal is given its Value; both cross
        /// as VARIANTs.
        /// </summary>
        [DispIdAttribute(12)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool DelEntryByVal([MarshalAs(UnmanagedType.Struct)] object Value);
        
        /// <summary>
        /// List goes as a BSTR while ByVal and Keep are plain in-only I4 ints; nothing on the
        /// managed side checks them.
        /// </summary>
        [DispIdAttribute(13)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool ManageEntries([MarshalAs(UnmanagedType.BStr)] string List, [In()] [MarshalAs(UnmanagedType.I4)] int ByVal, [In()] [MarshalAs(UnmanagedType.I4)] int Keep);
        
        [DispIdAttribute(14)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool Reset();
    }
    
    /// <summary>
    /// Each coclass interface carries the Guid of its default interface, and CoClass names the
    /// class that new creates for it.
    /// </summary>
    [GuidAttribute("E944219D-60B3-4031-96F6-F30AE8EE7AB1")]
    [CoClassAttribute(typeof(IRfTagEventClass))]
    [ComImport()]
    public interface IRfTagEvent : IIRfTagEvent
    {
    }
    
    /// <summary>
    /// FCanCreate marks a creatable coclass. With ComImport, calling new on this type asks COM
    /// for the class by the Guid below, and that fails with a COMException when the class isn't
    /// registered on the machine. The runtime's interop layer supplies the extern bodies.
    /// </summary>
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    [GuidAttribute("1B7011B9-B83B-4756-9D3D-AE03D9FB87B9")]
    [ComImport()]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    public class IRfTagEventClass : IIRfTagEvent, IRfTagEvent
    {
        
        /// <summary>
        /// item crosses as a VARIANT and format as a BSTR, and the returned BSTR becomes a new
        /// managed string.
        /// </summary>
        [DispIdAttribute(1)]
        [return: MarshalAsAttribute(UnmanagedType.BStr)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern string GetDataSourceDesc([MarshalAs(UnmanagedType.Struct)] object item, [MarshalAs(UnmanagedType.BStr)] string format);
        
        /// <summary>
        /// Value is a ref VARIANT: it goes in boxed, and the runtime unboxes whatever VARIANT type
        /// the component leaves there, so check the type of Value after the call before casting it.
        /// </summary>
        [DispIdAttribute(2)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool GetDataSourceValue([MarshalAs(UnmanagedType.Struct)] object item, [MarshalAs(UnmanagedType.Struct)] ref object Value);
        
        /// <summary>
        /// group is a bare int rather than an enum, so any value crosses unchecked.
        /// </summary>
        [DispIdAttribute(3)]
        [return: MarshalAsAttribute(UnmanagedType.BStr)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern string GetSystemInfo(int group, [MarshalAs(UnmanagedType.BStr)] string format);
        
        [DispIdAttribute(4)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool SetDataSourceValue([MarshalAs(UnmanagedType.Struct)] object item, [MarshalAs(UnmanagedType.Struct)] object Value);
        
        /// <summary>
        /// code crosses as the int behind enumErrorCode, 0 to 2 for the named members, though C#
        /// lets any int be cast to it; Value is by ref, so the component can change it in place.
        /// </summary>
        [DispIdAttribute(5)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool SetError(enumErrorCode code, [MarshalAs(UnmanagedType.Struct)] object item, [MarshalAs(UnmanagedType.Struct)] ref object Value);
    }
    
    /// <summary>
    /// new RfTagBlock() compiles into creation of RfTagBlockClass, whose own Guid is the one COM
    /// looks up; the object is then used through the methods inherited from IITagBlock.
    /// </summary>
    [GuidAttribute("62714E2F-1F07-40FE-AEFF-0A18E6D88E6E")]
    [CoClassAttribute(typeof(RfTagBlockClass))]
    [ComImport()]
    public interface RfTagBlock : IITagBlock
    {
    }
    
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    [GuidAttribute("C529C61A-500D-4569-9B35-E4F980252240")]
    [ComImport()]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    public class RfTagBlockClass : IITagBlock, RfTagBlock
    {
        
        /// <summary>
        /// Ids on this class must stay equal to IITagBlock's, 11, 12, 14, 15, 16 and 18, since the
        /// class implements that interface member for member.
        /// </summary>
        [DispIdAttribute(11)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAsAttribute(UnmanagedType.I4)]
        public virtual extern int Write(int Bytes);
        
        [DispIdAttribute(12)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAsAttribute(UnmanagedType.I4)]
        public virtual extern int Read(int Bytes);
        
        [DispIdAttribute(14)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAsAttribute(UnmanagedType.I4)]
        public virtual extern int WriteHexa([MarshalAs(UnmanagedType.BStr)] string Value);
        
        [DispIdAttribute(15)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAsAttribute(UnmanagedType.I4)]
        public virtual extern int ReadHexa([MarshalAs(UnmanagedType.BStr)] ref string Value);
        
        [DispIdAttribute(16)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool Reset();
        
        [DispIdAttribute(18)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern BlockField GetField([In()] [MarshalAs(UnmanagedType.I4)] int Index);
    }
    
    /// <summary>
    /// Joins the tag's methods with its event interface, so a variable of type RfTag offers both
    /// the calls and the five events; new RfTag() creates RfTagClass.
    /// </summary>
    [GuidAttribute("19889854-F666-4034-93B2-C6FD03219526")]
    [CoClassAttribute(typeof(RfTagClass))]
    [ComImport()]
    public interface RfTag : IIRfTag, IIRfTagEvent_Event
    {
    }
    
    /// <summary>
    /// ComSourceInterfaces names IIRfTagEvent as the outgoing interface in a null-separated list of
    /// full type names; the five events at the end of this class carry that interface's calls.
    /// </summary>
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [ComSourceInterfacesAttribute("QuaveNia.IIRfTagEvent\0\0")]
    [GuidAttribute("3046404B-0257-450E-B6B1-D4783F7C75AE")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    public class RfTagClass : IIRfTag, RfTag, IIRfTagEvent_Event
    {
        
        /// <summary>
        /// First step from a tag down the object chain: Index selects a block, and the returned
        /// interface pointer is wrapped as RfTagBlock, whose calls then go by IITagBlock's DispIds.
        /// </summary>
        [DispIdAttribute(5)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        public virtual extern RfTagBlock GetBlock([In()] [MarshalAs(UnmanagedType.I4)] int Index);
        
        /// <summary>
        /// GetProperty selects by plain int index and GetPropertyID by enumRfTagPropertyID; both
        /// return RfTagProperty.
        /// </summary>
        [DispIdAttribute(6)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        public virtual extern RfTagProperty GetProperty([In()] [MarshalAs(UnmanagedType.I4)] int Index);
        
        /// <summary>
        /// Type crosses as its int value, so rftagDlgBlocks sends 1, and Options and Parent are
        /// plain ints passed unchanged; EndDialog takes the same enum, so the caller names the same
        /// member that was passed here.
        /// </summary>
        [DispIdAttribute(7)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int ShowDialog([In()] enumRfTagDlg Type, [In()] int Options, [In()] int Parent);
        
        /// <summary>
        /// enumRfTagPropertyID declares no members, so the caller casts a number:
        /// (enumRfTagPropertyID)3 sends 3.
        /// </summary>
        [DispIdAttribute(8)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        public virtual extern RfTagProperty GetPropertyID([In()] enumRfTagPropertyID Index);
        
        /// <summary>
        /// hdc is an int tagged with ComAliasName as stdole.OLE_HANDLE, a 32-bit handle type; x, y,
        /// cx, cy and rotation are plain ints sent as given, with no unit conversion on this side.
        /// </summary>
        [DispIdAttribute(9)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool Render([In()] [ComAliasNameAttribute("stdole.OLE_HANDLE")] int hdc, [In()] int x, [In()] int y, [In()] int cx, [In()] int cy, [In()] int rotation);
        
        /// <summary>
        /// Stream is marshaled as a raw IUnknown, so the runtime passes the object's IUnknown
        /// pointer without binding it to a typed stream interface; Storing is an int, not a bool.
        /// </summary>
        [DispIdAttribute(10)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool Serialize([In()] [MarshalAs(UnmanagedType.IUnknown)] object Stream, [In()] int Storing);
        
        [DispIdAttribute(12)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool EndDialog([In()] enumRfTagDlg Dialog, [In()] int Result);
        
        [DispIdAttribute(13)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void BoundingRect(int rect);
        
        /// <summary>
        /// get_ and set_ share DispId 16 because they are the read and write halves of one indexed
        /// property, and IDispatch tells them apart by invoke kind, property get versus property
        /// put; LinkedObjectName is the index argument in both.
        /// </summary>
        [DispIdAttribute(16)]
        [SpecialName]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAsAttribute(UnmanagedType.BStr)]
        public virtual extern string get_BlocksValueWithLinkedObject([MarshalAs(UnmanagedType.BStr)] string LinkedObjectName);

        /// <summary>
        /// The new Value follows the index, and in the Invoke call it travels as the property-put
        /// argument.
        /// </summary>
        [DispIdAttribute(16)]
        [SpecialName]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_BlocksValueWithLinkedObject([MarshalAs(UnmanagedType.BStr)] string LinkedObjectName, [MarshalAs(UnmanagedType.BStr)] string Value);
        
        /// <summary>
        /// Takes a file name where Serialize takes a stream, with the same plain int Storing.
        /// </summary>
        [DispIdAttribute(17)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool SourceFile([In()] [MarshalAs(UnmanagedType.BStr)] string FileName, [In()] int Storing);
        
        /// <summary>
        /// OldName and NewName go as BSTRs; nothing on this side checks that they differ.
        /// </summary>
        [DispIdAttribute(18)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RenameLinkedObject([In()] [MarshalAs(UnmanagedType.BStr)] string OldName, [In()] [MarshalAs(UnmanagedType.BStr)] string NewName);
        
        /// <summary>
        /// SupportedAttributes and SupportedDataTypes accept combined values, because each member
        /// of enumRfTagBlockAttribute and enumRfTagBlockDataType is its own bit: rftagBlockRead |
        /// rftagBlockWrite sends 3 and rftagBlockAnsi | rftagBlockHexa sends 33.
        /// </summary>
        [DispIdAttribute(21)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAsAttribute(UnmanagedType.I4)]
        public virtual extern int AppendBlock([MarshalAs(UnmanagedType.BStr)] string Name, [In()] int Size, [In()] enumRfTagBlockAttribute SupportedAttributes, [In()] enumRfTagBlockDataType SupportedDataTypes, [In()] int Range);
        
        /// <summary>
        /// Index and Range cross as I4 ints, and the I4 result is passed back without being
        /// examined.
        /// </summary>
        [DispIdAttribute(22)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAsAttribute(UnmanagedType.I4)]
        public virtual extern int DeleteBlock([In()] [MarshalAs(UnmanagedType.I4)] int Index, [In()] [MarshalAs(UnmanagedType.I4)] int Range);
        
        /// <summary>
        /// DataType here is a plain int, unlike AppendBlock's enum, so a value of
        /// enumRfTagBlockDataType must be cast to int before it is passed; CtrlType uses
        /// enumRfTagCtrlType and Entries is a BSTR.
        /// </summary>
        [DispIdAttribute(23)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAsAttribute(UnmanagedType.I4)]
        public virtual extern int AppendProperty([MarshalAs(UnmanagedType.BStr)] string Name, [In()] [MarshalAs(UnmanagedType.I4)] int ID, [In()] [MarshalAs(UnmanagedType.I4)] int DataType, [In()] enumRfTagCtrlType CtrlType, [MarshalAs(UnmanagedType.BStr)] string Entries, [In()] [MarshalAs(UnmanagedType.I4)] int Flags, [In()] [MarshalAs(UnmanagedType.I4)] int Range);
        
        [DispIdAttribute(24)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAsAttribute(UnmanagedType.I4)]
        public virtual extern int DeleteProperty([In()] [MarshalAs(UnmanagedType.I4)] int Index, [In()] [MarshalAs(UnmanagedType.I4)] int Range);

        /// <summary>
        /// ClearAllBlocksStoredValues, StoreBlocksValues and RestoreBlocksValues sit under DispIds
        /// 28 to 30; the last two take one I4 index, the first none.
        /// </summary>
        [DispIdAttribute(28)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ClearAllBlocksStoredValues();
        
        [DispIdAttribute(29)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool StoreBlocksValues([In()] [MarshalAs(UnmanagedType.I4)] int Index);
        
        [DispIdAttribute(30)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool RestoreBlocksValues([In()] [MarshalAs(UnmanagedType.I4)] int Index);
        
        [DispIdAttribute(31)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void UpdateData(int Retrieve);
        
        /// <summary>
        /// Same parameters and BSTR result as GetDataSourceDesc on IRfTagEventClass: a VARIANT item
        /// and a BSTR format.
        /// </summary>
        [DispIdAttribute(32)]
        [return: MarshalAsAttribute(UnmanagedType.BStr)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern string GetLinkedObjectInfo([MarshalAs(UnmanagedType.Struct)] object item, [MarshalAs(UnmanagedType.BStr)] string format);
        
        /// <summary>
        /// The five events carry the names of the five IIRfTagEvent methods that IRfTagEventClass
        /// implements, in the same order; += registers a handler for that outgoing call.
        /// </summary>
        public virtual extern event IIRfTagEvent_GetDataSourceDescEventHandler GetDataSourceDesc;
        
        public virtual extern event IIRfTagEvent_GetDataSourceValueEventHandler GetDataSourceValue;
        
        public virtual extern event IIRfTagEvent_GetSystemInfoEventHandler GetSystemInfo;
        
        public virtual extern event IIRfTagEvent_SetDataSourceValueEventHandler SetDataSourceValue;
        
        public virtual extern event IIRfTagEvent_SetErrorEventHandler SetError;
    }
    
    /// <summary>
    /// The events hand += and -= to the add_ and remove_ methods of the other half.
    /// </summary>
    internal sealed partial class IIRfTagEvent_EventProvider
    {
        
        /// <summary>
        /// Implemented explicitly, so the event is visible only through an IIRfTagEvent_Event
        /// reference, such as an RfTag variable; the delegate is passed through unchanged, so a
        /// null one reaches add_ as null.
        /// </summary>
        event IIRfTagEvent_GetDataSourceDescEventHandler IIRfTagEvent_Event.GetDataSourceDesc
        {
            add { this.add_GetDataSourceDesc(value); }
            remove { this.remove_GetDataSourceDesc(value); }
        }
        
        event IIRfTagEvent_GetDataSourceValueEventHandler IIRfTagEvent_Event.GetDataSourceValue
        {
            add { this.add_GetDataSourceValue(value); }
            remove { this.remove_GetDataSourceValue(value); }
        }
        
        event IIRfTagEvent_GetSystemInfoEventHandler IIRfTagEvent_Event.GetSystemInfo
        {
            add { this.add_GetSystemInfo(value); }
            remove { this.remove_GetSystemInfo(value); }
        }
        
        event IIRfTagEvent_SetDataSourceValueEventHandler IIRfTagEvent_Event.SetDataSourceValue
        {
            add { this.add_SetDataSourceValue(value); }
            remove { this.remove_SetDataSourceValue(value); }
        }
        
        event IIRfTagEvent_SetErrorEventHandler IIRfTagEvent_Event.SetError
        {
            add { this.add_SetError(value); }
            remove { this.remove_SetError(value); }
        }
        
        /// <summary>
        /// Dispose calls this. Every sink still listed is unadvised, and the connection point is
        /// released and both fields are nulled as after the last remove_, so a later add_ call
        /// runs Init again.
        /// </summary>
        public void Finalize()
        {
            // The monitor on this object is held for the whole teardown, so the sink list and the
            // connection point are read and cleared as one step for any other code that locks the
            // same object.
            Monitor.Enter(this);
            try
            {
                // A null connection point means there is nothing to tear down, and after a first
                // call both fields are null, so calling again does nothing.
                if (this.m_ConnectionPoint != null)
                {
                    // Each helper holds the cookie passed to Unadvise, and all are unadvised
                    // before the connection point is released; if one Unadvise throws, the later
                    // lines in the block are skipped and both fields keep their values.
                    foreach (IIRfTagEvent_SinkHelper helper in this.m_aEventSinkHelpers)
                    {
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    // ReleaseComObject drops the runtime wrapper's reference now rather than at
                    // garbage collection, and the field is nulled next because the wrapper must
                    // not be used again.
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    // Nulling the list too keeps the pair consistent: with no connection point
                    // there are no sinks.
                    this.m_aEventSinkHelpers = null;
                }
            }
            finally
            {
                // Exit in finally matches the Enter above even when an Unadvise throws, so this
                // method never leaves the lock held.
                Monitor.Exit(this);
            }
        }
    }
    
    /// <summary>
    /// new RfTagProperty() creates RfTagPropertyClass; a tag's GetProperty and GetPropertyID return
    /// this type too.
    /// </summary>
    [GuidAttribute("9D5C40F4-E0A9-4032-AA26-04054F8C3D82")]
    [CoClassAttribute(typeof(RfTagPropertyClass))]
    [ComImport()]
    public interface RfTagProperty : IITagProperty
    {
    }
    
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    [GuidAttribute("15E36766-B8AE-4D97-AF3F-1120E736A3EF")]
    [ComImport()]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    public class RfTagPropertyClass : IITagProperty, RfTagProperty
    {
        
        /// <summary>
        /// Ids 10 to 14 repeat IITagProperty's and must stay in step with it.
        /// </summary>
        [DispIdAttribute(10)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool AddEntry([MarshalAs(UnmanagedType.Struct)] object Index, [MarshalAs(UnmanagedType.Struct)] object Value);
        
        [DispIdAttribute(11)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool DelEntry([MarshalAs(UnmanagedType.Struct)] object Index);
        
        [DispIdAttribute(12)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool DelEntryByVal([MarshalAs(UnmanagedType.Struct)] object Value);
        
        [DispIdAttribute(13)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool ManageEntries([MarshalAs(UnmanagedType.BStr)] string List, [In()] [MarshalAs(UnmanagedType.I4)] int ByVal, [In()] [MarshalAs(UnmanagedType.I4)] int Keep);
        
        [DispIdAttribute(14)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool Reset();
    }
    
    /// <summary>
    /// Entry point of the chain: new RfTags() creates RfTagsClass, which makes RfTag objects.
    /// </summary>
    [GuidAttribute("FCBCDB59-C2A5-4420-8579-083055AE9798")]
    [CoClassAttribute(typeof(RfTagsClass))]
    [ComImport()]
    public interface RfTags : IIRfTags
    {
    }
    
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    [GuidAttribute("0E07504B-DE55-426B-9DCA-D066AF5F2092")]
    [ComImport()]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    public class RfTagsClass : IIRfTags, RfTags
    {
        
        /// <summary>
        /// GetName and GetNew take the same enumRfTagID, cast from a number, so (enumRfTagID)2
        /// sends 2 to either.
        /// </summary>
        [DispIdAttribute(2)]
        [return: MarshalAsAttribute(UnmanagedType.BStr)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern string GetName([In()] enumRfTagID Index);
        
        [DispIdAttribute(3)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        public virtual extern RfTag GetNew([In()] enumRfTagID Index);
        
        /// <summary>
        /// The stream crosses as a raw IUnknown, the same way Serialize takes one.
        /// </summary>
        [DispIdAttribute(5)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        public virtual extern RfTag GetNewFromStream([MarshalAs(UnmanagedType.IUnknown)] object Stream);
    }
    
    /// <summary>
    /// Each member is its own bit, so columns combine with |: rftagBlockColumnName |
    /// rftagBlockColumnValue is 2 | 4 = 6. The enum has no Flags attribute, so ToString on 6 prints
    /// "6" rather than the two names.
    /// </summary>
    public enum enumBlockColumn
    {
        
        rftagBlockColumnNone = 0,
        
        rftagBlockColumnNum = 1,
        
        rftagBlockColumnName = 2,
        
        rftagBlockColumnValue = 4,
        
        rftagBlockColumnAccess = 8,
        
        rftagBlockColumnDatasource = 16,

        rftagBlockColumnFormat = 32,
        
        rftagBlockColumnSize = 64,
        
        rftagBlockColumnLock = 128,
        
        rftagBlockColumnRetries = 256,
        
        rftagBlockColumnVerifydata = 512,
    }
    
    /// <summary>
    /// Declaration order is not value order; Enum.GetValues returns members sorted by value, so
    /// rftagEpcClass1_64 (10) comes before rftagEpcClass0Plus_64 (20). The values fall in blocks 0
    /// to 2, 10 to 13, 20 to 23, 30, and 40 to 41.
    /// </summary>
    public enum enumEpcClass
    {
        
        rftagEpcPhilipsHf = 0,
        
        rftagEpcClass0_64 = 1,
        
        rftagEpcClass0_96 = 2,
        
        rftagEpcClass0Plus_64 = 20,
        
        rftagEpcClass0Plus_96 = 21,
        
        rftagEpcClass0Plus_128 = 22,
        
        rftagEpcClass0Plus_256 = 23,
        
        rftagEpcClass1_64 = 10,
        
        rftagEpcClass1_96 = 11,
        
        rftagEpcClass1_128 = 12,
        
        rftagEpcClass1_256 = 13,
        
        rftagEpcClass1_Gen2_64 = 40,
        
        rftagEpcClass1_Gen2_96 = 41,
        
        rftagEpcUCode119_256 = 30,
    }
    
    /// <summary>
    /// SetError on IRfTagEventClass takes these codes, and default(enumErrorCode) is 0,
    /// rftagErrNone.
    /// </summary>
    public enum enumErrorCode
    {
        
        rftagErrNone = 0,
        
        rftagErrBlockData = 1,
        
        rftagErrBlockFieldData = 2,
    }
    
    /// <summary>
    /// default(enumErrorsHandling) is 0, rftagErrNoAction.
    /// </summary>
    public enum enumErrorsHandling
    {
        
        rftagErrNoAction = 0,
        
        rftagErrPausePrinter = 1,
        
        rftagErrErrorPrinter = 2,
    }
    
    public enum enumFieldsStructuresFilter
    {
        
        rftagFieldsStructuresFilterAll = 0,
        
        rftagFieldsStructuresFilterOnlyEqual = 1,
    }
    
    /// <summary>
    /// rftagFlipHorizVert is 3, equal to rftagFlipHorizontal | rftagFlipVertical (1 | 2), so the
    /// combined value and the named member compare equal.
    /// </summary>
    public enum enumFlipMode
    {
        
        rftagFlipNone = 0,
        
        rftagFlipHorizontal = 1,
        
        rftagFlipVertical = 2,
        
        rftagFlipHorizVert = 3,
    }
    
    /// <summary>
    /// Numbering starts at 1, so default(enumLanguage), the value of any field never set, is 0,
    /// which matches no member, and Enum.IsDefined returns false for it.
    /// </summary>
    public enum enumLanguage
    {
        
        rftagEnglish = 1,
        
        rftagFrench = 2,
        
        rftagGerman = 3,
        
        rftagItalian = 4,
        
        rftagSpanish = 5,
        
        rftagDanish = 6,
        
        rftagSwedish = 7,
        
        rftagJapanese = 8,
        
        rftagHungarian = 9,
        
        rftagDutch = 10,
        
        rftagCzech = 11,
        
        rftagNorwegian = 12,
        
        rftagFinnish = 13,
        
        rftagPortuguese = 14,
        
        rftagSimplifiedChinese = 15,
        
        rftagTraditionalChinese = 16,
        
        rftagKorean = 17,
        
        rftagPolish = 18,
        
        rftagTurkish = 19,
        
        rftagArabic = 20,
        
        rftagHebrew = 21,
        
        rftagRussian = 22,
        
        rftagPortugueseBrazil = 23,
        
        rftagCroatian = 24,
        
        rftagEstonian = 25,
        
        rftagLatvian = 26,
        
        rftagLithuanian = 27,
        
        rftagSlovene = 28,
    }
    
    /// <summary>
    /// rftagMillimeter is 0, so an enumMeasureSystem field never set reads as rftagMillimeter.
    /// </summary>
    public enum enumMeasureSystem
    {
        
        rftagMillimeter = 0,
        
        rftagInch = 1,
        
        rftagDot = 2,
    }
    
    public enum enumMifareClass
    {
        
        rftagMifareUltraLight512 = 0,
        
        rftagMifareStandard1024 = 1,
        
        rftagMifareStandard4096 = 2,
    }
    
    /// <summary>
    /// rftagMotionOnUniqueID is 4, not 3, keeping each member a separate bit: rftagMotionOnRead |
    /// rftagMotionOnWrite is 3 and all three together are 7.
    /// </summary>
    public enum enumMotionMode
    {
        
        rftagMotionNone = 0,
        
        rftagMotionOnRead = 1,
        
        rftagMotionOnWrite = 2,
        
        rftagMotionOnUniqueID = 4,
    }
    
    /// <summary>
    /// Bit values for AppendBlock's SupportedAttributes; rftagBlockNull is 0, so testing for it
    /// with &amp; always gives 0, and a value must be compared with == 0 instead.
    /// </summary>
    public enum enumRfTagBlockAttribute
    {
        
        rftagBlockNull = 0,
        
        rftagBlockRead = 1,
        
        rftagBlockWrite = 2,
        
        rftagBlockLock = 4,
        
        rftagBlockRetry = 8,
        
        rftagBlockVerifyData = 16,
    }
    
    /// <summary>
    /// Bit values for AppendBlock's SupportedDataTypes, from 1 up to 64 for rftagBlockStructured,
    /// so all seven together make 127.
    /// </summary>
    public enum enumRfTagBlockDataType
    {
        
        rftagBlockNone = 0,
        
        rftagBlockAnsi = 1,
        
        rftagBlockUnicode = 2,
        
        rftagBlockInteger = 4,
        
        rftagBlockReal = 8,
        
        rftagBlockDate = 16,
        
        rftagBlockHexa = 32,
        
        rftagBlockStructured = 64,
    }
    
    /// <summary>
    /// The control kinds are not bits: rftagCtrlEditBox | rftagCtrlCheckButton is 5, the value of
    /// rftagCtrlCheckComboList. rftagCtrlHidden, 32768, is bit 15 and clear of every other value,
    /// so rftagCtrlEditBox | rftagCtrlHidden is 32769 and masking with ~rftagCtrlHidden gives 1
    /// back.
    /// </summary>
    public enum enumRfTagCtrlType
    {
        
        rftagCtrlHidden = 32768,
        
        rftagCtrlNone = 0,
        
        rftagCtrlEditBox = 1,
        
        rftagCtrlComboList = 2,
        
        rftagCtrlCheckComboList = 5,
        
        rftagCtrlSpinButton = 3,
        
        rftagCtrlCheckButton = 4,
        
        rftagCtrlDlgColor = 16,
        
        rftagCtrlDlgOpenFile = 17,
        
        rftagCtrlDlgPathName = 18,
        
        rftagCtrlDlgFont = 19,
    }
    
    /// <summary>
    /// The component's tag and property ids are not in these files, so these two enums declare
    /// no members: a caller casts the component's number, which crosses COM as an int.
    /// </summary>
    public enum enumRfTagID
    {
    }
    
    public enum enumRfTagPropertyID
    {
    }
    
    /// <summary>
    /// ShowDialog and EndDialog both take this enum, and its default value is 0, rftagDlgNone.
    /// </summary>
    public enum enumRfTagDlg
    {
        
        rftagDlgNone = 0,
        
        rftagDlgBlocks = 1,
        
        rftagDlgProperties = 2,
        
        rftagDlgBlocksEdit = 3,
        
        rftagDlgPropertiesEdit = 4,
    }
}
