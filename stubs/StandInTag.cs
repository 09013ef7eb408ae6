// A stand-in for the RFID tag COM component, which these machines lack: there is no COM here.
// StandInTag plays a tag's COM object, the connection point container that the runtime makes the
// event provider over, and raises the tag's callbacks on the sinks advised to it. Its connection
// point is a COM object to the runtime, built by hand, so that Marshal.ReleaseComObject works on it.
namespace QuaveNia.Stubs
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.InteropServices;

    public sealed class StandInTag : UCOMIConnectionPointContainer
    {
        /// <summary>
        /// What COM answers for an id with no connection point, or a cookie with no advise.
        /// </summary>
        public const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);

        /// <summary>
        /// Every connection point that FindConnectionPoint handed out, oldest first.
        /// </summary>
        public readonly List<StandInConnectionPoint> ConnectionPoints = new List<StandInConnectionPoint>();

        public void FindConnectionPoint(ref Guid riid, out UCOMIConnectionPoint ppCP)
        {
            if (riid != typeof(IIRfTagEvent).GUID)
            {
                throw new COMException("No connection point for " + riid, CONNECT_E_NOCONNECTION);
            }
            StandInConnectionPoint point = new StandInConnectionPoint();
            this.ConnectionPoints.Add(point);
            ppCP = point.ToComObject();
        }

        public void EnumConnectionPoints(out UCOMIEnumConnectionPoints ppEnum)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Calls a callback on every advised sink, in the order of their advise, and returns what
        /// each answered. A ref value is passed by capturing a variable in the callback.
        /// </summary>
        public T[] Raise<T>(Func<IIRfTagEvent, T> callback)
        {
            return this.ConnectionPoints.SelectMany(point => point.Sinks.Values).ToList().Select(callback).ToArray();
        }
    }

    /// <summary>
    /// A block whose first word points to a table of delegates in IUnknown's and then
    /// UCOMIConnectionPoint's order, and whose second word finds this object again.
    /// </summary>
    public sealed class StandInConnectionPoint
    {
        private const int S_OK = 0;
        private const int E_NOTIMPL = unchecked((int)0x80004001);
        private const int E_NOINTERFACE = unchecked((int)0x80004002);

        private delegate int QueryInterfaceMethod(IntPtr self, ref Guid iid, out IntPtr ppv);
        private delegate int CountMethod(IntPtr self);
        private delegate int AdviseMethod(IntPtr self, IntPtr sink, out int cookie);
        private delegate int UnadviseMethod(IntPtr self, int cookie);
        private delegate int OutMethod(IntPtr self, IntPtr result);

        // GetConnectionInterface, GetConnectionPointContainer and EnumConnections are never called.
        private static readonly Delegate[] Methods =
        {
            new QueryInterfaceMethod(QueryInterface), new CountMethod(AddRef), new CountMethod(Release),
            new OutMethod(NotImplemented), new OutMethod(NotImplemented),
            new AdviseMethod(Advise), new UnadviseMethod(Unadvise), new OutMethod(NotImplemented),
        };
        private static readonly IntPtr Table = MakeTable();

        /// <summary>
        /// The advised sinks by their cookies.
        /// </summary>
        public readonly SortedDictionary<int, IIRfTagEvent> Sinks = new SortedDictionary<int, IIRfTagEvent>();

        /// <summary>
        /// The references held on the COM object: 0 once the runtime has released it.
        /// </summary>
        public int References { get; private set; }

        private int lastCookie;

        internal UCOMIConnectionPoint ToComObject()
        {
            IntPtr block = Marshal.AllocHGlobal(2 * IntPtr.Size);
            Marshal.WriteIntPtr(block, Table);
            Marshal.WriteIntPtr(block, IntPtr.Size, GCHandle.ToIntPtr(GCHandle.Alloc(this)));
            this.References = 1;
            UCOMIConnectionPoint point = (UCOMIConnectionPoint) Marshal.GetObjectForIUnknown(block);
            Release(block);
            return point;
        }

        private static IntPtr MakeTable()
        {
            IntPtr table = Marshal.AllocHGlobal(Methods.Length * IntPtr.Size);
            for (int i = 0; i < Methods.Length; i++)
            {
                Marshal.WriteIntPtr(table, i * IntPtr.Size, Marshal.GetFunctionPointerForDelegate(Methods[i]));
            }
            return table;
        }

        private static StandInConnectionPoint Of(IntPtr self) =>
            (StandInConnectionPoint) GCHandle.FromIntPtr(Marshal.ReadIntPtr(self, IntPtr.Size)).Target;

        private static int QueryInterface(IntPtr self, ref Guid iid, out IntPtr ppv)
        {
            ppv = IntPtr.Zero;
            if (iid != new Guid("00000000-0000-0000-C000-000000000046") && iid != typeof(UCOMIConnectionPoint).GUID)
            {
                return E_NOINTERFACE;
            }
            ppv = self;
            AddRef(self);
            return S_OK;
        }

        private static int AddRef(IntPtr self) => ++Of(self).References;

        // At 0 the block stays allocated: a stand-in makes only a few.
        private static int Release(IntPtr self) => --Of(self).References;

        private static int Advise(IntPtr self, IntPtr sink, out int cookie)
        {
            StandInConnectionPoint point = Of(self);
            cookie = ++point.lastCookie;
            point.Sinks.Add(cookie, (IIRfTagEvent) Marshal.GetObjectForIUnknown(sink));
            return S_OK;
        }

        private static int Unadvise(IntPtr self, int cookie) =>
            Of(self).Sinks.Remove(cookie) ? S_OK : StandInTag.CONNECT_E_NOCONNECTION;

        private static int NotImplemented(IntPtr self, IntPtr result) => E_NOTIMPL;
    }
}
