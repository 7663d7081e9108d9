using System.Diagnostics;
using System.IO;

namespace MP3_to_PES2014_s_playlist_by_mivatro
{
    /// <summary>
    /// Runs programs without a window and returns only what they print to standard output.
    /// </summary>
    class Consolerun
    {
        /// <summary>
        /// Hàm thực thi command và lấy kết quả trả về
        /// </summary>
        /// <param name="fileName">Tên file</param>
        /// <param name="args">Các lệnh</param>
        public static string Run(string fileName, string args)
        {
            ProcessStartInfo processStartInfo = getProcessStartInfo(fileName, args);

            string output = string.Empty;

            using (Process process = Process.Start(processStartInfo))
            {
                // Close input, so a program that reads it gets end of input instead of waiting forever.
                process.StandardInput.Close();
                // Lấy kết quả trả về 
                StreamReader reader = process.StandardOutput;
                // Blocks until the program closes its output, normally when it exits. Standard
                // error is not redirected, so error text is not part of the result.
                output = reader.ReadToEnd();
            }

            return output;
        }

        /// <summary>
        /// Hàm thực thi nhiều lệnh trong cmd
        /// </summary>
        /// <param name="commands">List các lệnh</param>
        /// <returns>Kết quả trả về</returns>
        public static string RunCmd(params string[] commands)
        {
            ProcessStartInfo processStartInfo = getProcessStartInfo("cmd", string.Empty);

            string output = string.Empty;

            using (Process process = Process.Start(processStartInfo))
            {
                StreamWriter writer = process.StandardInput;
                StreamReader reader = process.StandardOutput;

                // Ghi các lệnh vào đối tượng ghi
                foreach (string command in commands)
                    writer.WriteLine(command);

                // Closing input tells cmd that no more commands follow, so it exits; without this,
                // ReadToEnd below would wait forever.
                writer.Close();
                output = reader.ReadToEnd();
            }

            return output;
        }

        /// <summary>
        /// Tạo đối tượng ghi cmd
        /// </summary>
        /// <param name="fileName">Tên file</param>
        /// <param name="args">Các lệnh</param>
        /// <returns>Đối tượng ghi</returns>
        private static ProcessStartInfo getProcessStartInfo(string fileName, string args)
        {
            ProcessStartInfo processInfo = new ProcessStartInfo(fileName);

            // Shell execute must be off for the standard streams to be redirected.
            processInfo.UseShellExecute = false;
            processInfo.Arguments = args;
            processInfo.RedirectStandardInput = true;
            processInfo.RedirectStandardOutput = true;
            processInfo.CreateNoWindow = true;

            return processInfo;
        }
    }
}
