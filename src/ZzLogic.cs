/*
 * Appends a timestamped message to a fixed log file on the C drive, creating the file if it is
 * missing, and returns 1 on success or 0 on any failure.
 */
using System;
using System.IO;

namespace DalvoDor
{
	public class ZzLogic
	{
        /// <summary>
        /// 日志记录
        /// </summary>
        /// <param name="message">日志信息</param>
        /// <returns>成功：1、失败：0</returns>
        public static int Log(string message)
        {
            try
            {
                StreamWriter sw = null;
                if (File.Exists("c:\\ZzSyslog.txt"))
                {
                    sw = File.AppendText("c:\\ZzSyslog.txt");
                }
                else
                {
                    sw = File.CreateText("c:\\ZzSyslog.txt");
                }
                // The extra newline plus the line terminator puts blank lines before each entry.
                sw.WriteLine("\n");
                // The culture-dependent timestamp runs straight into the message with no
                // separator.
                sw.WriteLine(DateTime.Now.ToString() + message);
                sw.Close();

                return 1;
            }
            catch (Exception)
            {
                // Any exception, such as lacking write access to the path, becomes 0.
                return 0;
            }
        }
	}
}
