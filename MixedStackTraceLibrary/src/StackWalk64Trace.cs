namespace MixedStackTraceLibrary
{
  using System;
  using System.Diagnostics;
  using System.Reflection;
  using System.Text;

  // StackWalk64 is Win32 (dbghelp) and no native unwinder here gets past JIT-compiled frames,
  // so the frames come from System.Diagnostics.StackTrace and the displacement from GetNativeOffset().
  public class StackWalk64Trace
  {
    public static void DumpStackTrace()
    {
      StringBuilder builder = new StringBuilder();
      // Frame #0 is this method, so the caller is #1.
      StackFrame[] frames = new StackTrace().GetFrames();
      for (int i = 0; i < frames.Length; i++)
      {
        // GetMethod can be null. The missing parts then print empty and the line is still written.
        MethodBase method = frames[i].GetMethod();
        // #frame module!symbol+displacement
        builder.AppendFormat("#{0} {1}!{2}.{3}+0x{4:x}", i, method?.Module.Name,
          method?.DeclaringType?.FullName, method?.Name, frames[i].GetNativeOffset());
        builder.AppendLine();
      }
      Console.WriteLine(builder.ToString());
    }
  }
}
