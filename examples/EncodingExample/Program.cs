using System;
using FileEncoding;

// Example: guesses the encoding of each file named on the command line.
class Program
{
    static void Main(string[] args)
    {
        foreach (string file in args)
            Console.WriteLine(file + ": " + EncodingType.GetType(file).WebName);
    }
}
