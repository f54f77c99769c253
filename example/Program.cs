using System;

using ManagedLib0;

// The host's part: calls AB.Add_AB with the two numbers given on the command line.
class Program
{
  static void Main(string[] args)
  {
    // Throws unless both arguments are present and parse as Int32.
    Console.WriteLine(AB.Add_AB(int.Parse(args[0]), int.Parse(args[1])));
  }
}
