using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using UnityEngine;

/// <summary>
/// Call system shell programs and view the call details in the console and/or in the console window
/// </summary>
public static class ExecuteShell
{
	/// <summary>
	/// Execute a program with the specified arguments and return the result.
	/// </summary>
	/// <param name="procName">The name of the program to execute</param>
	/// <param name="arguments">The command line arguments to pass to the program</param>
	/// <param name="errorPrefix">Error message prefix, this will be displayed if the process failes and will be prefixed before Process's error output</param>
	/// <param name="showWindow"> Determines whether or not to show the order's console output in a new window or not </param>
	/// <returns>The resulting output from the application</returns>
	public static string Execute(string procName, string arguments, string errorPrefix = null, bool showWindow = false)
	{
		// .NET allows redirection only without shell execute, so with showWindow no output is
		// captured.
		var startInfo = new ProcessStartInfo
		{
				FileName               = procName, 
				Arguments              = arguments,
				UseShellExecute        = showWindow,
				RedirectStandardOutput = !showWindow,
				RedirectStandardError  = !showWindow,
				CreateNoWindow         = !showWindow
		};

		var process = new Process {StartInfo = startInfo};
		var sw = new StringWriter();

		try
		{
			if (!showWindow)
			{
				process.Start();

				// StandardOutput and StandardError must be processed asynchronously 
				// to prevent deadlock
				var errThread = new Thread(DumpStream(process.StandardError, sw));  
				var outThread = new Thread(DumpStream(process.StandardOutput, sw));

				// Both readers write into one StringWriter under a lock. Stdout and stderr lines
				// interleave in arrival order with no marker of their source.
				errThread.Name = "stderr reader";
				outThread.Name = "stdout reader";

				errThread.Start();
				outThread.Start();

				process.WaitForExit();

				// Joining after exit makes sure every line has been read before sw.ToString().
				outThread.Join();
				errThread.Join();
			}
			else
			{
				process.Start();
				process.WaitForExit();
			}
		}
		catch (Exception excp)
		{
			UnityEngine.Debug.LogError(string.Format("{0} threw exception. Details follow.", errorPrefix ?? procName));
			UnityEngine.Debug.LogError("Initial Exception\n" + excp.Message);
			UnityEngine.Debug.LogError("Initial Call Stack\n" + excp.StackTrace);
			if(excp.InnerException != null)
			{
				UnityEngine.Debug.LogError("Inner Exception\n" + excp.InnerException.Message);
				UnityEngine.Debug.LogError("Inner Call Stack\n" + excp.InnerException.StackTrace);
			}
			// Rethrows with the original stack once the details are logged.
			throw;
		}

		string logOut = showWindow ? "See Console Window for details" : sw.ToString();

		if(process.ExitCode != 0)
		{
			// A nonzero exit code is an error. The code is appended straight after the output with
			// no separator.
			throw new Exception(string.Format("{0} failed with error: {1}\nOriginal call: {2} {3}", (errorPrefix ?? procName), logOut + process.ExitCode, procName, arguments));
		}

		UnityEngine.Debug.Log(logOut);
		return logOut;
	}

	static ThreadStart DumpStream(TextReader reader, TextWriter writer)
	{  
		return delegate()
		{  
			string text;
			// ReadLine returns null at end of stream, which ends the thread.
			while((text = reader.ReadLine()) != null)
				{  
					lock(writer)
						{  
							writer.WriteLine(text);  
						}  
				}  

		};  
	}  
}
