using System;
using System.IO;

namespace Tests.Support
{
    // The console's lines as the client and the stand-in server write them, each from its own thread:
    // a read takes the writes' lock, so it never meets a line half written.
    public sealed class ConsoleLog : StringWriter
    {
        public override void Write(char value) { lock (this) base.Write(value); }
        public override void Write(string value) { lock (this) base.Write(value); }
        public override void Write(char[] buffer, int index, int count) { lock (this) base.Write(buffer, index, count); }
        public override void Write(ReadOnlySpan<char> buffer) { lock (this) base.Write(buffer); }
        public override void WriteLine(ReadOnlySpan<char> buffer) { lock (this) base.WriteLine(buffer); }
        public override string ToString() { lock (this) return base.ToString(); }
    }
}
