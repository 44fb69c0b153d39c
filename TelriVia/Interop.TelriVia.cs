/*
 * Declares .NET bindings for a COM video file component: a dual interface to open a file, read
 * frames by number, close it and register, plus a creatable class that sends those calls to the
 * COM object by dispatch ID. An event provider holds the object's wrapper as a connection point
 * container, and its Init looks up the event connection point there. Init depends on the container
 * the constructor stores, so it must run after construction.
 */
namespace TelriVia
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using System.Collections;

	[ClassInterface(ClassInterfaceType.None)]
	public sealed class _IVideoFileEvents_SinkHelper : _IVideoFileEvents
	{
		public int m_dwCookie;
		internal _IVideoFileEvents_SinkHelper() : base()
		{
			this.m_dwCookie = 0;
		}
	}

	internal sealed partial class _IVideoFileEvents_EventProvider : _IVideoFileEvents_Event, IDisposable
	{
		private void Init()
		{
			UCOMIConnectionPoint pCP = null;
			// Built from the byte array and passed by reference as the IID that
			// FindConnectionPoint looks up. The call fills pCP through its out parameter.
			System.Guid eventsGuid = new System.Guid(new byte[] { 0xdf, 0x97, 0x5, 0x64, 0xef, 0xa1, 0xec, 0x4b, 0xb2, 0x4, 0x41, 0xd8, 0x7b, 0xa2, 0x24, 0x95 });
			this.m_ConnectionPointContainer.FindConnectionPoint(
				ref eventsGuid,
				out pCP);
			this.m_ConnectionPoint = pCP;
			// Until Init runs, both the connection point and the helper list stay null.
			this.m_aEventSinkHelpers = new System.Collections.ArrayList();
		}
		public _IVideoFileEvents_EventProvider(object RCWObj)
		{
			// The cast throws InvalidCastException if the wrapper does not implement the
			// connection point container.
			this.m_ConnectionPointContainer = (UCOMIConnectionPointContainer) RCWObj;
		}
		public void Dispose()
		{
			// Reflection Invoke dispatches virtually, so this runs the class's own finalization
			// logic. Suppressing finalization afterwards keeps the collector from running it a
			// second time.
			typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
			System.GC.SuppressFinalize(this);
		}
		private UCOMIConnectionPointContainer m_ConnectionPointContainer;
		private System.Collections.ArrayList m_aEventSinkHelpers;
		private UCOMIConnectionPoint m_ConnectionPoint;
	}

	[ComImport, Guid("E1089C38-C050-4151-845B-3F635B611A53"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	public interface IVideoFile
	{
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
		bool Open([In, MarshalAs(UnmanagedType.BStr)] string FileName);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
		void Close();
		/// <summary>
		/// The frame comes back in the out Array pVideo, which is marshaled as a COM SAFEARRAY by
		/// default.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
		bool ReadFrame(int nFrame, out Array pVideo);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
		void Register([MarshalAs(UnmanagedType.BStr)] string Login, [MarshalAs(UnmanagedType.BStr)] string Password);
	}

	/// <summary>
	/// The doubled null character ends the list of source interface names.
	/// </summary>
	[ComImport, ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("TelriVia._IVideoFileEvents\0\0"), Guid("1F59F1DA-87CD-4044-8352-4908FE87CA9B"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class VideoFileClass : IVideoFile, VideoFile, _IVideoFileEvents_Event
	{
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
		public virtual extern bool Open([In, MarshalAs(UnmanagedType.BStr)] string FileName);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
		public virtual extern void Close();
		[MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
		public virtual extern bool ReadFrame(int nFrame, out Array pVideo);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
		public virtual extern void Register([MarshalAs(UnmanagedType.BStr)] string Login, [MarshalAs(UnmanagedType.BStr)] string Password);
	}

	/// <summary>
	/// This interface shares IVideoFile's GUID. The CoClass attribute lets C# code write new
	/// VideoFile(), which creates a VideoFileClass.
	/// </summary>
	[ComImport, Guid("E1089C38-C050-4151-845B-3F635B611A53"), CoClass(typeof(VideoFileClass))]
	public interface VideoFile : IVideoFile, _IVideoFileEvents_Event
	{
	}

	[ComImport, Guid("640597DF-A1EF-4BEC-B204-41D87BA22495"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface _IVideoFileEvents
	{
	}

	[ComVisible(false)]
	public interface _IVideoFileEvents_Event
	{
	}
}
