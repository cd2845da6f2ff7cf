// Stands in for the scanner on a serial line: run under socat on a pseudo-terminal, it reads "P" + hex + "\r"
// requests on standard input and writes each reply frame as hex + "\r" on standard output.
using System;
using System.IO;
using System.Text;

namespace Stubs
{
    public static class SerialScanner
    {
        public static void Main()
        {
            Stream input = Console.OpenStandardInput();
            Stream output = Console.OpenStandardOutput();
            StringBuilder line = new StringBuilder();
            int c;
            while ((c = input.ReadByte()) >= 0)
            {
                if (c != '\r')
                {
                    line.Append((char)c);
                    continue;
                }
                string request = line.ToString().Trim();
                line.Clear();
                if (!request.StartsWith("P"))
                {
                    continue;
                }
                byte[] frame = new byte[(request.Length - 1) / 2 + 1];
                frame[0] = 0x7E;
                for (int i = 1; i < frame.Length; i++)
                {
                    frame[i] = Convert.ToByte(request.Substring(2 * i - 1, 2), 16);
                }
                Scanner.Current.Receive(frame);
                byte[] replies = Scanner.Current.TakeReplies();
                StringBuilder text = new StringBuilder();
                for (int i = 0; i < replies.Length; i += 5 + replies[i + 4])
                {
                    text.Append(BitConverter.ToString(replies, i + 1, 4 + replies[i + 4]).Replace("-", "")).Append('\r');
                }
                byte[] bytes = Encoding.ASCII.GetBytes(text.ToString());
                output.Write(bytes, 0, bytes.Length);
                output.Flush();
            }
        }
    }
}
