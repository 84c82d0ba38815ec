using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

namespace STD_GUI_79G.Tests
{
    /// <summary>
    /// The board's two ports as the stand-in serves them: the data port a named pipe, the CLI port
    /// a pseudo-terminal. Mono opens them as serial ports only with stubs/radar/ptyshim.so preloaded.
    /// </summary>
    static class Ports
    {
        public static string Fifo()
        {
            string path = Path.Combine(Path.GetTempPath(), "COM" + Guid.NewGuid().ToString("N"));
            Process.Start("mkfifo", path).WaitForExit();
            return path;
        }

        [DllImport("libc")] static extern int posix_openpt(int flags);
        [DllImport("libc")] static extern int grantpt(int fd);
        [DllImport("libc")] static extern int unlockpt(int fd);
        [DllImport("libc")] static extern IntPtr ptsname(int fd);
        [DllImport("libc")] static extern IntPtr read(int fd, byte[] buf, IntPtr count);
        [DllImport("libc")] static extern IntPtr write(int fd, byte[] buf, IntPtr count);
        [DllImport("libc")] static extern int close(int fd);

        // The board's side of a pseudo-terminal; name is the terminal that the program opens.
        public static int Pty(out string name)
        {
            int fd = posix_openpt(2 | 0x100); // O_RDWR | O_NOCTTY
            grantpt(fd);
            unlockpt(fd);
            name = Marshal.PtrToStringAnsi(ptsname(fd));
            return fd;
        }

        // One line the program sent, without its end.
        public static string ReadLine(int fd)
        {
            var sb = new StringBuilder();
            byte[] b = new byte[1];
            while (read(fd, b, (IntPtr)1) == (IntPtr)1 && b[0] != '\n')
            {
                sb.Append((char)b[0]);
            }
            return sb.ToString();
        }

        public static void Write(int fd, string s)
        {
            byte[] b = Encoding.ASCII.GetBytes(s);
            write(fd, b, (IntPtr)b.Length);
        }

        public static void Close(int fd)
        {
            close(fd);
        }
    }
}
