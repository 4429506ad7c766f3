/*
 * COM interface declarations for the Windows Task Scheduler: an enumerator over work items and a
 * provider of task property pages. Next is marked PreserveSig, so its HRESULT is returned as a
 * value instead of being thrown, and Names comes back as a raw unmanaged pointer. Failures from
 * the other methods surface as exceptions.
 */
using System;
using System.Runtime.InteropServices;

namespace TaskSchedulerInterop;

[ComImport()]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
[GuidAttribute("148BD528-A2AB-11CE-B11F-00AA00530503")]
interface IEnumWorkItems
	{
	[PreserveSig]
	Int32 Next([In] uint RequestCount, out IntPtr Names, out UInt32 Fetched);
	void Skip([In] uint Count);
	void Reset();
	void Clone([Out, MarshalAs(UnmanagedType.Interface)] out IEnumWorkItems EnumWorkItems);
	}

[ComImport()]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
[GuidAttribute("4086658a-cbbb-11cf-b604-00c04fd8d565")]
interface IProvideTaskPage
	{
	void GetPage([In] Int32 tpType, [In] bool fPersistChanges, out IntPtr phPage);
	}
