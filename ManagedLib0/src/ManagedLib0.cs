/*
 * Prints the process id and two stack trace dumps, then multiplies the arguments by the length of
 * one whitespace-delimited token read from standard input.
 */
using System;
using System.Text;
using System.Diagnostics;

using StackTraceLibrary;
using MixedStackTraceLibrary; // StackWalk64 example

namespace ManagedLib0
{
  public partial class Win32Imports
  {
    public static string ReadLine()
    {
      StringBuilder sb = new StringBuilder();
      
      int c;
      // Skips leading whitespace; at end of input c is -1 and an empty string results.
      while ((c = Console.In.Read()) != -1 && char.IsWhiteSpace((char)c))
      {
      }
      
      if (c != -1)
      {
        sb.Append((char)c);
        // Peek leaves the terminating whitespace unread for later reads.
        while ((c = Console.In.Peek()) != -1 && !char.IsWhiteSpace((char)c))
        {
          sb.Append((char)Console.In.Read());
        }
      }
      
      return sb.ToString();
    }
  }
  
  public class A
  {
    public static int Add_A(int a)
    {
        Process p = Process.GetCurrentProcess();
        Console.WriteLine("Current Process Id #" + p.Id);

        Console.WriteLine("---- StackTrace ----");
        StackTraceHelper.DumpStackTrace();
        Console.WriteLine("---- StackWalk64 ----");
        StackWalk64Trace.DumpStackTrace();

      // Example: a=3 with input "abc" gives 9.
      return a * Win32Imports.ReadLine().Length;
    }
  }
  
  public class AB
  {
    public static int Add_AB(int a, int b)
    {
      // Example: a=3, b=2, input "abc" gives 18.
      return b * A.Add_A(a);
    }
  }
}
