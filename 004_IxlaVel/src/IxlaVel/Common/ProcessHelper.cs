using System;
using System.Diagnostics;
using System.IO;
using System.Text;

namespace IxlaVel.Common
{
    /// <summary>
    /// Class ProcessHelper.
    /// </summary>
    public static class ProcessHelper
    {
        /// <summary>
        /// Executes the process.
        /// </summary>
        /// <param name="workingDir">The working dir.</param>
        /// <param name="filename">The filename.</param>
        /// <param name="arguments">The arguments.</param>
        /// <param name="maxWait">The max wait.</param>
        /// <param name="stdOut">The standard out.</param>
        /// <param name="stdError">The standard error.</param>
        /// <returns>The exit code for the process.</returns>
        /// <exception cref="System.IO.FileNotFoundException"></exception>
        public static Int32 ExecuteProcess(String workingDir, String filename, String arguments, Int32 maxWait, out String stdOut, out String stdError)
        {
            var outputBuilder = new StringBuilder();
            var errorBuilder = new StringBuilder();
            // Error lines keep their line breaks through AppendLine, while output lines are joined
            // with no separator.
            DataReceivedEventHandler errorHandler = (sender, e) => { errorBuilder.AppendLine(e.Data); };
            DataReceivedEventHandler outputHandler = (sender, e) => { outputBuilder.Append(e.Data); };

            // Code can fail hard with a confusing inner exception
            if (!FileHelper.FileExists(filename, null))
                throw new FileNotFoundException($"The executable '{filename}' could not be found");

            // The existence check runs before starting, so a missing executable throws a clear
            // FileNotFoundException instead of a failure from inside Process.Start.
            var proc = Process.Start(new ProcessStartInfo
            {
                WorkingDirectory = workingDir,
                FileName = filename,
                Arguments = arguments,
                RedirectStandardError = true,
                RedirectStandardOutput = true,
                CreateNoWindow = true,
                UseShellExecute = false
            });
            try
            {
                proc.ErrorDataReceived += errorHandler;

                proc.OutputDataReceived += outputHandler;

                proc.EnableRaisingEvents = true;
                proc.BeginErrorReadLine();
                proc.BeginOutputReadLine();

                // If maxWait runs out first, reading ExitCode below throws because the process
                // is still running. Once it has exited, the untimed wait lets the asynchronous
                // readers finish their output.
                if (proc.WaitForExit(maxWait))
                    proc.WaitForExit();
            }
            finally
            {
                // Handlers are removed even when the wait throws, so late asynchronous lines
                // cannot reach the builders after they have been read.
                proc.ErrorDataReceived -= errorHandler;
                proc.OutputDataReceived -= outputHandler;
            }

            stdOut = outputBuilder.ToString();
            stdError = errorBuilder.ToString();

            return proc.ExitCode;
        }

        /// <summary>
        /// Explores the file.
        /// </summary>
        /// <param name="filePath">The file path.</param>
        /// <returns><c>true</c> if loaded, <c>false</c> otherwise.</returns>
        public static Boolean ExploreFile(String filePath)
        {
            // A missing file returns false before Explorer is started, so callers get no exception
            // for a bad path.
            if (!File.Exists(filePath)) return false;

            // Get the absolute path
            filePath = Path.GetFullPath(filePath);

            // Open explorer in the specified folder and select the specified file
            Process.Start("explorer.exe", String.Format("/select,\"{0}\"", filePath));

            return true;
        }
    }
}
