/*
 * Prints the current call stack to the console, one line per frame, giving each frame's method
 * name followed by its parameter types and names in parentheses.
 */
namespace StackTraceLibrary
{
  using System;
  using System.Diagnostics;
  using System.Linq;
  using System.Reflection;
  using System.Text;

  public class StackTraceHelper
  {
    public static void DumpStackTrace()
    {
      StringBuilder builder = new StringBuilder();
      // The first frame is DumpStackTrace itself, followed by its callers.
      StackTrace stackTrace = new StackTrace();
      foreach (var frame in stackTrace.GetFrames())
      {
        MethodBase method = frame.GetMethod();
        // Method info name
        builder.Append(method?.Name);
        // Get args types and Name
        var args = method?.GetParameters() ?? new ParameterInfo[0];
        builder.Append("(");
        for (int i = 0; i < args.Length; i++)
        {
          ParameterInfo pi = args[i];
          // One parameter prints as "(Int32 x)", two as "(Int32 x, String s)".
          if (i > 0) builder.Append(", ");
          builder.AppendFormat("{0} {1}", pi.ParameterType.Name, pi.Name);
        }
        builder.Append(")");
        builder.AppendLine();
      }
      Console.WriteLine(builder.ToString());
    }
  }
}
