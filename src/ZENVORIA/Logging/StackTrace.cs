/*
 * Gives callers one interface for stack traces from two sources: a live
 * System.Diagnostics.StackTrace and a stack trace string in Unity's text format. The diagnostics
 * wrapper forwards each query and wraps the requested StackFrame in a new Frame object. The Unity
 * wrapper keeps the raw text until the first query, parses it once into Frame values, drops the
 * text, and serves later queries from that array. Its ToString writes frames in the "   at Method
 * in File:line N" layout.
 */
using System.Text;
using System.IO;

namespace ZENVORIA.Logging
{

  /// <summary>
  /// Acts as a wrapper for a specific stack frame.
  /// </summary>
  public interface IStackFrame
  {
    string Method { get; }
    string FileName { get; }
    int FileLineNumber { get; }
  }

  /// <summary>
  /// Acts as a wrapper for a specifc stack trace.
  /// </summary>
  public interface IStackTrace
  {
    int FrameCount { get; }
    IStackFrame GetFrame(int index);

    IStackFrame[] GetFrames();
  }

  /// <summary>
  /// Wrapper of standard .NET StackTrace
  /// </summary>
  public struct DiagnosticsStackTrace : IStackTrace
  {
    /// <summary>
    /// A default DiagnosticsStackTrace leaves this null, and every member then throws
    /// NullReferenceException.
    /// </summary>
    System.Diagnostics.StackTrace stackTrace;

    /// <summary>
    /// skipFrames counts from this constructor's own frame, so 0 includes it and 1 starts at the
    /// code that created the wrapper.
    /// </summary>
    public DiagnosticsStackTrace(int skipFrames, bool needFileInfo)
    {
      stackTrace = new System.Diagnostics.StackTrace(skipFrames, needFileInfo);
    }

    public DiagnosticsStackTrace(System.Diagnostics.StackTrace stackTrace)
    {
      this.stackTrace = stackTrace;
    }

    public int FrameCount
    {
      get { return stackTrace.FrameCount; }
    }

    public IStackFrame GetFrame(int index)
    {
      return new DiagnosticsStackTrace.Frame(stackTrace.GetFrame(index));
    }

    public IStackFrame[] GetFrames()
    {
      var frames = new IStackFrame[stackTrace.FrameCount];
      for (var i = 0; i < frames.Length; i++)
      {
        frames[i] = GetFrame(i);
      }

      return frames;
    }

    public override string ToString()
    {
      return stackTrace.ToString();
    }

    public class Frame : IStackFrame
    {
      System.Diagnostics.StackFrame frame;

      public Frame(System.Diagnostics.StackFrame frame)
      {
        this.frame = frame;
      }

      public string Method
      {
        // MethodBase.ToString gives the return type, name and parameter types without the
        // declaring type, e.g. "Void Update()".
        get { return frame.GetMethod().ToString(); }
      }

      public string FileName
      {
        // Null, with line number 0, when file information was not requested or no debug symbols
        // are available.
        get { return frame.GetFileName(); }
      }

      public int FileLineNumber
      {
        get { return frame.GetFileLineNumber(); }
      }
    }
  }

  /// <summary>
  /// StackTrace wrapper for Unity debug traces
  /// </summary>
  public struct UnityStackTrace : IStackTrace
  {
    public struct Frame : IStackFrame
    {
      string method;
      string fileName;
      int lineNumber;

      public Frame(string method, string fileName, int lineNumber)
      {
        this.method = method;
        this.fileName = fileName;
        this.lineNumber = lineNumber;
      }

      public string Method
      {
        get { return method; }
      }

      public string FileName
      {
        get { return fileName; }
      }

      public int FileLineNumber
      {
        get { return lineNumber; }
      }
    }

    private static readonly char[] NEWLINE = "\n".ToCharArray();
    private static readonly Frame[] EMPTY_TRACE = new Frame[0];

    /// <summary>
    /// frames stays null until Parse runs; Parse then fills frames and clears stackTrace. Because
    /// this is a struct, parsing updates only the copy it runs on, so copies made before the first
    /// query each parse the text again.
    /// </summary>
    Frame[] frames;
    string stackTrace;
    int skipFrames;

    public UnityStackTrace(string stackTrace, int skipFrames = 0)
    {
      this.frames = null;
      this.stackTrace = stackTrace;
      this.skipFrames = skipFrames;
    }

    private void Parse()
    {
      if (frames != null)
      {
        return;
      }

      if (string.IsNullOrEmpty(stackTrace))
      {
        // Default to an empty stack trace
        this.frames = EMPTY_TRACE;
      }
      else
      {
        string currentDirectory = string.Empty;
        string[] rawFrames = stackTrace.Trim().Split(NEWLINE);
        // Leading lines are dropped: 5 lines with skipFrames 2 give 3 frames from indices 2 to 4.
        // A skipFrames larger than the line count gives an empty trace.
        int frameCount = rawFrames.Length - skipFrames;
        if (frameCount < 0)
        {
          frameCount = 0;
        }

        this.frames = new Frame[frameCount];
        for (int i = 0; i < frameCount; ++i)
        {
          var currentFrame = rawFrames[i + skipFrames];
          int atIndex = currentFrame.IndexOf(" (at ");
          if (atIndex < 0)
          {
            frames[i] = new Frame(currentFrame.Replace(':', '.'), null, 0);
          }
          else
          {
            atIndex += 5;
            string method = currentFrame.Substring(0, atIndex - 5);
            // printer cuts "(at" off, so skip the rest of it in the end -1
            string fileData;
            int line = 0;
            int lineIndex = currentFrame.LastIndexOf(':');
            if (lineIndex < 0)
            {
              fileData = currentFrame.Substring(atIndex, currentFrame.Length - atIndex - 1);
            }
            else
            {
              fileData = currentFrame.Substring(atIndex, lineIndex - atIndex);
              // skip ":" and ")"
              line = 0;
              int.TryParse(currentFrame.Substring(lineIndex + 1, currentFrame.Length - lineIndex - 2), out line);
            }
            if (Path.IsPathRooted(fileData))
            {
              frames[i] = new Frame(method.Replace(':', '.'), fileData, line);
            }
            else
            {
              frames[i] = new Frame(method.Replace(':', '.'), currentDirectory + fileData, line);
            }
          }
        }
      }
      // Releases the raw text. A non-null frames array now marks the trace as parsed, even when it
      // is empty.
      stackTrace = null;
    }

    public int FrameCount
    {
      get
      {
        if (frames == null)
        {
          Parse();
        }

        return frames.Length;
      }
    }

    public IStackFrame GetFrame(int index)
    {
      if (frames == null)
      {
        Parse();
      }

      return frames[index];
    }

    public IStackFrame[] GetFrames()
    {
      if (frames == null)
      {
        Parse();
      }

      // Each element is a boxed copy of a Frame, so callers cannot change the parsed frames
      // through the returned array.
      var stackFrames = new IStackFrame[frames.Length];
      for (var i = 0; i < frames.Length; i++)
      {
        stackFrames[i] = GetFrame(i);
      }

      return stackFrames;
    }

    public override string ToString()
    {
      if (frames == null)
      {
        Parse();
      }

      var sb = new StringBuilder();
      for (int i = 0; i < frames.Length; ++i)
      {
        Frame frame = frames[i];

        // Frames from lines without " (at " have no file name, so only the method is printed.
        if (frame.FileName != null)
        {
          sb.AppendFormat("   at {0} in {1}:line {2}\n", frame.Method, frame.FileName, frame.FileLineNumber);
        }
        else
        {
          sb.AppendFormat("   at {0}\n", frame.Method);
        }
      }

      return sb.ToString();
    }
  }
}
