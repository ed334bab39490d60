using System;
using System.IO;
using System.Reflection;
using Xunit;

namespace Enterprise.Tests
{
    public class ConsoleAppTests
    {
        static string RunMain(params string[] args)
        {
            // The console app is loaded by name and its static Main is called through reflection.
            var main = Assembly.Load("EWFixVsDir").GetType("EWFixVsDir.ConsoleApp").GetMethod("Main");
            var old = Console.Out;
            var sw = new StringWriter();
            Console.SetOut(sw);
            // args is wrapped in object[] so it reaches Main as its single string[] argument.
            try { main.Invoke(null, new object[] { args }); }
            finally { Console.SetOut(old); }
            return sw.ToString();
        }

        [Fact]
        public void ReplacesEveryPlaceholderInTheFile()
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".txt");
            File.WriteAllText(file, "dir=%VSDIR%\\bin;%VSDIR%\nother %VS% line\n");
            string output = RunMain(file, "VSDIR", "/opt/vs");
            Assert.Contains("Done", output);
            // Only the exact %VSDIR% token is replaced, so %VS% stays. Line endings are normalised
            // because the tool may write "\r\n".
            Assert.Equal("dir=/opt/vs\\bin;/opt/vs\nother %VS% line\n", File.ReadAllText(file).Replace("\r\n", "\n"));
            // The tool's .tmp file next to the target must not be left behind.
            Assert.False(File.Exists(Path.ChangeExtension(file, ".tmp")));
            File.Delete(file);
        }

        [Fact]
        public void WrongArgumentCountPrintsTheSyntax()
        {
            string output = RunMain("only", "two");
            Assert.Contains("Syntax: <file> <variable> <new value>", output);
            Assert.DoesNotContain("Done", output);
        }
    }
}
