using System;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace eCopilotCANLogAnalyzer.Core
{
	class Tools
	{
		//convert structure to byte array, could be used to send packet
		public static byte[] StructureToByteArray<T>(T dataStruct) where T : struct
		{
			int size = Marshal.SizeOf(dataStruct);
			byte[] _data = new byte[size];
			IntPtr _ptr = Marshal.AllocHGlobal(size);
			// Freshly allocated memory holds no old contents to free, so fDeleteOld is false.
			Marshal.StructureToPtr(dataStruct, _ptr, false);
			Marshal.Copy(_ptr, _data, 0, size);
			Marshal.FreeHGlobal(_ptr);
			return _data;
		}

		//convert byte array to structure, could be used to read packet from NetworkStream
		public static T ByteArrayToStructure<T>(byte[] bytes) where T : struct
		{
			// The array is pinned so the GC cannot move it while PtrToStructure reads from it. The
			// array must be at least the marshalled size of T.
			GCHandle _pData = GCHandle.Alloc(bytes, GCHandleType.Pinned);
			T _data = (T)Marshal.PtrToStructure(_pData.AddrOfPinnedObject(), typeof(T));
			_pData.Free();
			return _data;
		}
		
	}
}
