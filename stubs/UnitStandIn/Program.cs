// Stand-in for the link unit's two links: a serial line, which is a pseudo-terminal whose slave
// end is linked as "COM" + port number in the program's working folder, and Modbus TCP on
// 127.0.0.1:502. Both reach the one Unit.
// Usage: UnitStandIn <program's working folder> [port number, 1 by default]
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Threading;

namespace UnitStandIn
{
    static class Program
    {
        [DllImport("libc", SetLastError = true)] static extern int posix_openpt(int flags);
        [DllImport("libc", SetLastError = true)] static extern int grantpt(int fd);
        [DllImport("libc", SetLastError = true)] static extern int unlockpt(int fd);
        [DllImport("libc", SetLastError = true)] static extern IntPtr ptsname(int fd);
        [DllImport("libc", SetLastError = true)] static extern int open(string path, int flags);
        [DllImport("libc", SetLastError = true)] static extern int tcgetattr(int fd, byte[] termios);
        [DllImport("libc", SetLastError = true)] static extern int tcsetattr(int fd, int when, byte[] termios);
        [DllImport("libc")] static extern void cfmakeraw(byte[] termios);
        [DllImport("libc", SetLastError = true)] static extern int tcflush(int fd, int queue);
        [DllImport("libc", SetLastError = true)] static extern nint read(int fd, byte[] buffer, nint count);
        [DllImport("libc", SetLastError = true)] static extern nint write(int fd, byte[] buffer, nint count);
        [DllImport("libc", SetLastError = true)] static extern int poll(ref PollFd fds, nuint count, int timeout);

        [StructLayout(LayoutKind.Sequential)]
        struct PollFd { public int fd; public short events; public short revents; }

        const int O_RDWR = 2, O_NOCTTY = 0x100, POLLIN = 1, TCIFLUSH = 0;
        static readonly Unit unit = new Unit();

        static int Main(string[] args)
        {
            string link = Path.Combine(args.Length > 0 ? args[0] : ".", "COM" + (args.Length > 1 ? args[1] : "1"));
            int master = posix_openpt(O_RDWR | O_NOCTTY);
            if (master < 0 || grantpt(master) != 0 || unlockpt(master) != 0)
            {
                Console.Error.WriteLine("no pseudo-terminal: errno " + Marshal.GetLastWin32Error());
                return 1;
            }
            string slaveName = Marshal.PtrToStringAnsi(ptsname(master));
            // The slave stays open here, raw, so that the line keeps its settings and the master
            // never reads EIO while the program has the port closed.
            int slave = open(slaveName, O_RDWR | O_NOCTTY);
            byte[] termios = new byte[256];
            tcgetattr(slave, termios);
            cfmakeraw(termios);
            tcsetattr(slave, 0, termios);

            File.Delete(link);
            File.CreateSymbolicLink(link, slaveName);
            AppDomain.CurrentDomain.ProcessExit += (s, e) => File.Delete(link);
            Console.CancelKeyPress += (s, e) => File.Delete(link);

            TcpListener listener = new TcpListener(IPAddress.Loopback, 502);
            listener.Start();
            new Thread(() => ServeTcp(listener)) { IsBackground = true }.Start();
            Console.WriteLine("unit stand-in: serial " + link + " -> " + slaveName + ", Modbus TCP 127.0.0.1:502");
            ServeSerial(master, slave);
            return 0;
        }

        // A frame ends when the line has been quiet for 10 ms, as Modbus RTU frames end on silence.
        // A reply left unread on the line is dropped when the next request comes, as a real port
        // drops what arrives while nobody has it open.
        static void ServeSerial(int master, int slave)
        {
            List<byte> frame = new List<byte>();
            byte[] buffer = new byte[512];
            while (true)
            {
                PollFd fds = new PollFd { fd = master, events = POLLIN };
                if (poll(ref fds, 1, frame.Count == 0 ? -1 : 10) > 0)
                {
                    nint count = read(master, buffer, buffer.Length);
                    if (count <= 0) { Thread.Sleep(10); continue; }
                    for (int i = 0; i < count; i++) frame.Add(buffer[i]);
                    continue;
                }
                byte[] reply = frame.Count > 0 ? unit.HandleRtu(frame.ToArray()) : null;
                frame.Clear();
                if (reply == null) continue;
                tcflush(slave, TCIFLUSH);
                write(master, reply, reply.Length);
            }
        }

        static void ServeTcp(TcpListener listener)
        {
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                new Thread(() => ServeClient(client)) { IsBackground = true }.Start();
            }
        }

        // MBAP header: transaction id, protocol 0, length of what follows, unit id; then the PDU.
        static void ServeClient(TcpClient client)
        {
            using (client)
            {
                NetworkStream stream = client.GetStream();
                byte[] header = new byte[7];
                while (ReadAll(stream, header))
                {
                    byte[] pdu = new byte[(header[4] << 8 | header[5]) - 1];
                    if (!ReadAll(stream, pdu)) return;
                    byte[] reply = unit.HandleTcp(header[6], pdu);
                    if (reply == null) return;
                    byte[] answer = new byte[7 + reply.Length];
                    Array.Copy(header, answer, 7);
                    answer[4] = (byte)((reply.Length + 1) >> 8);
                    answer[5] = (byte)(reply.Length + 1);
                    reply.CopyTo(answer, 7);
                    stream.Write(answer, 0, answer.Length);
                }
            }
        }

        static bool ReadAll(NetworkStream stream, byte[] data)
        {
            int have = 0;
            while (have < data.Length)
            {
                int count = stream.Read(data, have, data.Length - have);
                if (count <= 0) return false;
                have += count;
            }
            return true;
        }
    }
}
