/*
 * Wraps a native oscilloscope library through P/Invoke. The static Create factory opens the
 * library if the static flag says it is not yet open, creates a native scope, and wraps the
 * nonzero integer it returns; the constructors are private, so Create is the only way to get an
 * instance. Instance methods forward show, hide, buffer clearing, sample pushes and refresh to the
 * library only while the instance is not disposed. Dispose destroys the native scope, and the
 * finalizer also calls it.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

//------------------------------------------------------------------------
// Class OscilloscopeHandle
//
// Link to Osc_DLL.dll. Uses DLLImport to transfer control and data to the
// dll.
//------------------------------------------------------------------------
sealed class OscilloscopeHandle : IDisposable
{

//------------------------------------------------------------------------
// Configuration variables
//------------------------------------------------------------------------

	private static bool libraryOpen = false;

    /// <summary>
    /// Native scope identifier from ScopeCreate; only nonzero values reach an instance.
    /// </summary>
    private int handle;

    /// <summary>
    /// Checked before each native call; once true, calls no longer reach the library.
    /// </summary>
    private bool disposed = false;
    //------------------------------------------------------------------------
    // Methods imported from C dll using DLLImport
    //------------------------------------------------------------------------
	
	[DllImport("Osc_DLL.dll", EntryPoint = "AtOpenLib", CallingConvention = CallingConvention.Cdecl)]

	private static extern int AtOpenLib(int a);
	

	/// <summary>
	/// Both strings are marshalled as ANSI C strings; a StringBuilder built from null is empty, so
	/// Create() sends empty text.
	/// </summary>
	[DllImport("Osc_DLL.dll", EntryPoint = "ScopeCreate", CallingConvention = CallingConvention.Cdecl)]

	private static extern int ScopeCreate(int a, [MarshalAs( UnmanagedType.LPStr)]

	StringBuilder sb, [MarshalAs( UnmanagedType.LPStr)]

	StringBuilder sb2 );
	
	[DllImport("Osc_DLL.dll", EntryPoint = "ScopeDestroy", CallingConvention = CallingConvention.Cdecl)]

	private static extern int ScopeDestroy(int a);

	[DllImport("Osc_DLL.dll", EntryPoint = "ScopeShow", CallingConvention = CallingConvention.Cdecl)]

	private static extern int ScopeShow(int a);

	[DllImport("Osc_DLL.dll", EntryPoint = "ScopeHide", CallingConvention = CallingConvention.Cdecl)]

	private static extern int ScopeHide(int a);

	[DllImport("Osc_DLL.dll", EntryPoint = "ScopeCleanBuffers", CallingConvention = CallingConvention.Cdecl)]

	private static extern int ScopeCleanBuffers(int a);

	[DllImport("Osc_DLL.dll", EntryPoint = "ShowNext", CallingConvention = CallingConvention.Cdecl)]

	private static extern int ShowNext(int a, double[] sb);

	[DllImport("Osc_DLL.dll", EntryPoint = "ExternalNext", CallingConvention = CallingConvention.Cdecl)]

	private static extern int ExternalNext(int a, ref double sb);

	[DllImport("Osc_DLL.dll", EntryPoint = "QuickUpDate", CallingConvention = CallingConvention.Cdecl)]

	private static extern int QuickUpDate(int a);



	public static OscilloscopeHandle Create() 
	{
		
		// Call the other one with null, null
		
		return Create(null,null);
		
	}
	

	public static OscilloscopeHandle Create(string firstText, string secondText) 
	{

		// Only the library opening is guarded; exceptions from ScopeCreate reach the caller.
		try 
		{

		// First need to open the oscope library if it is not already open.
			if(!(libraryOpen))
			{
				// A result of -1 means the library did not open, so no scope is created.
				if(AtOpenLib(NumericConstants.GetInt(1))==-1)
				{
					return null;
				}

				libraryOpen = (NumericConstants.GetInt(2) != 0);
			}
		}
		catch
		{
			// Load failures such as a missing DLL or entry point become a null result instead of
			// an exception.
			return null;
		}

		int a = ScopeCreate(NumericConstants.GetInt(1), new StringBuilder(firstText), 
			new StringBuilder(secondText) );
			

			// Zero from ScopeCreate counts as failure.
			if( a != 0 )
			{

			// Create a .NET handle

				return new OscilloscopeHandle( a );
			}
			else
			{
				return null;
			}
		
	}

	//------------------------------------------------------------------------
	//  Private constructors
	//------------------------------------------------------------------------
	
	private OscilloscopeHandle(){}

	//------------------------------------------------------------------------
	//  Private constructors
	//------------------------------------------------------------------------
	
	private OscilloscopeHandle(int a )
	{
		handle = a;
	}

	~OscilloscopeHandle() 
	{
		Dispose();
	}



	public void Show() 
	{

		if( !(disposed) ) 
		{
			ScopeShow( handle );
		}
	}

	public void Hide() 
	{
		
		if( !(disposed) ) 
		{
			ScopeHide( handle );
		}
	}

	public void ClearBuffers() 
	{
		

		if( !(disposed) ) 
		{
			ScopeCleanBuffers( handle );
		}
		
	}
	/// <summary>
	/// Writes the three values into slots of a new array whose length and indices come from
	/// NumericConstants; unset slots stay zero, and ShowNext receives a pointer to the array.
	/// </summary>
	public void PushSample( double first, double second, double third) 
	{

		if(IsDisposed==false)
		{
			double[] c = new double[NumericConstants.GetInt(7)];

            c[NumericConstants.GetInt(1)] = first;
			c[NumericConstants.GetInt(2)] = second;
			c[NumericConstants.GetInt(6)] = third;

			ShowNext(handle, c );
		}
	}


	/// <summary>
	/// The native side gets a pointer to a local copy, so any change it makes is not returned to
	/// the caller.
	/// </summary>
	public void PushExternal(double a) 
	{

		if( !(disposed) ) 
		{
			ExternalNext( handle, ref a);
		}
	}


	public void Refresh() 
	{

		if( !(disposed) ) 
		{
           QuickUpDate( handle );
		}
	}





	public void Dispose()
	{
		// Once the flag is set, repeated calls, including the finalizer's, do not destroy the
		// handle again.
		if (IsDisposed!=true)
		{
			ScopeDestroy( handle );

            disposed = NumericConstants.GetInt(2) != 0;
		}
	}
	
	public bool IsDisposed
	{
		get
		{
			return disposed;
		}
	}
}
