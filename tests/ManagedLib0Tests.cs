/*
 * Two tests swap Console's output and input for in-memory strings, then check AB.Add_AB's return
 * value and printed stack lines, and Win32Imports.ReadLine's word-by-word reading.
 */
using System;
using System.IO;

using ManagedLib0;
using Xunit;

// One class: the tests redirect Console and must not run in parallel.
public class ManagedLib0Tests
{
  [Fact]
  public void Add_AB_dumps_both_stacks_and_multiplies_by_word_length()
  {
    StringWriter output = new StringWriter();
    Console.SetOut(output);
    Console.SetIn(new StringReader("hello world"));
    // The expected 30 is 2 times 3 times 5, and "hello" has five letters.
    Assert.Equal(2 * 3 * 5, AB.Add_AB(2, 3));
    string text = output.ToString();
    Assert.Contains("Current Process Id #" + Environment.ProcessId, text);
    Assert.Contains("Add_AB(Int32 a, Int32 b)", text);
    // Add_A must be frame #1 directly above Add_AB at #2, each with a hex offset.
    Assert.Matches(@"#1 ManagedLib0\.dll!ManagedLib0\.A\.Add_A\+0x[0-9a-f]+\r?\n#2 ManagedLib0\.dll!ManagedLib0\.AB\.Add_AB\+0x", text);
    // Call 2 runs a dynamic invoke stub.
    typeof(AB).GetMethod("Add_AB").Invoke(null, new object[] { 2, 3 });
    typeof(AB).GetMethod("Add_AB").Invoke(null, new object[] { 2, 3 });
  }

  [Fact]
  public void ReadLine_skips_white_space_and_returns_one_word_at_a_time()
  {
    Console.SetIn(new StringReader(" \t\nab\tcd\n"));
    Assert.Equal("ab", Win32Imports.ReadLine());
    Assert.Equal("cd", Win32Imports.ReadLine());
    // Once the input is used up, an empty string comes back.
    Assert.Equal("", Win32Imports.ReadLine());
  }
}
