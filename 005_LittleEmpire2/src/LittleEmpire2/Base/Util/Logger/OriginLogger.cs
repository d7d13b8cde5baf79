/*
 * Static logger that tags each message with its category and sends it to Unity's console. Start
 * opens a new timestamped log file in the working directory and writes a begin marker. Shutdown
 * writes an end marker and releases the writer and file. The public methods build the text and
 * pass it through Log to Console, which picks the Debug call matching log_type. The file and
 * writer are held in shared static fields.
 */
using System;
using System.IO;
using UnityEngine;
namespace LittleEmpire2.Base.Util.Logger
{
    class OriginLogger
    {
        public enum log_type
        {
            ty_normal = 0,
            ty_warning = 1,
            ty_error = 2,
            ty_exception = 3,
        }

        /// <summary>
        /// Both fields stay null until Start runs, and Shutdown resets them to null.
        /// </summary>
        private static FileStream out_log_file = null;
        private static StreamWriter out_log_stream = null;

        /// <summary>
        /// 初始化
        /// </summary>
        public static void Start()
        {
            CreateOutLog();
        }


        public static void Shutdown()
        {
            if (out_log_stream != null)
            {
                out_log_stream.Write("end log ---------------------------\n");
            }

            // The writer is closed before the file, so its buffered text, including the end
            // marker, is written out first.
            if (out_log_stream != null)
            {
                out_log_stream.Close();
                out_log_stream = null;
            }

            if (out_log_file != null)
            {
                out_log_file.Close();
                out_log_file = null;
            }
        }
        /// <summary>
        /// 记录一般消息
        /// </summary>
        public static void LogMsg(string str, bool save_local = false, string file_name = "")
        {
            Log("msg:\n" + str, log_type.ty_normal, save_local, file_name);
        }
        /// <summary>
        /// 记录警告消息
        /// </summary>
        public static void LogWarning(string str, bool save_local = false, string file_name = "")
        {
            Log("warning:\n" + str, log_type.ty_warning, save_local, file_name);
        }
        /// <summary>
        /// 记录错误
        /// </summary>
        public static void LogError(string str, bool save_local = false, string file_name = "")
        {
            Log("error:\n" + str, log_type.ty_error, save_local, file_name);
        }

        /// <summary>
        /// 记录异常
        /// </summary>
        public static void LogException(Exception e, bool save_local = false, string file_name = "")
        {
            // Passing null as detail makes the concatenation in the other overload add nothing
            // after "detail info: ".
            LogException(e, null, save_local, file_name);
        }

        /// <summary>
        /// 记录异常
        /// </summary>
        public static void LogException(Exception e, string str, bool save_local = false, string file_name = "")
        {
            string str_log = "exception:\n" + "type: " + e.GetType() +
                             "\nmsg: " + e.Message + "\ntarget: " + e.TargetSite.Name + "\nsource: " + e.Source +
                             "\nstack:\n" + e.StackTrace + "\ndetail info: " + str + "\n";

            // Walks the whole InnerException chain, appending one block per level, so an exception
            // wrapped twice yields two inner blocks.
            Exception inner_e = e.InnerException;
            while (inner_e != null)
            {
                str_log += "\ninner exception:\n" + "type: " + inner_e.GetType() + "\nmsg: " + inner_e.Message + "\ntarget: " +
                           inner_e.TargetSite.Name + "\nsource: " +
                           inner_e.Source + "\nstack:\n" + inner_e.StackTrace + "\n";
                inner_e = inner_e.InnerException;
            }


            Log("except begin------\n" + str_log + "except end------\n", log_type.ty_exception, save_local, file_name);
        }
        private static void Log(string str, log_type type, bool save_local, string file_name)
        {
            Console(str, type);
        }


        private static void Console(string str, log_type type)
        {
            switch (type)
            {
                case log_type.ty_normal:
                    {
                        Debug.Log(str);
                        break;
                    }
                case log_type.ty_warning:
                    {
                        Debug.LogWarning(str);
                        break;
                    }
                case log_type.ty_error:
                    {
                        Debug.LogError(str);
                        break;
                    }
                // Exceptions share Debug.LogError with errors; only the "exception:" prefix and
                // the begin/end markers set them apart.
                case log_type.ty_exception:
                    {
                        Debug.LogError(str);
                        break;
                    }
                // Only reached by a cast value outside the four defined members.
                default:
                    {
                        Debug.Log(str);
                        break;
                    }
            }
        }

        private static void CreateOutLog()
        {
            DateTime t = System.DateTime.Now;
            // Date and time parts are not zero-padded, so minute 5 appears as "-5-" rather than
            // "-05-".
            string out_log_path = "abyss-" + t.Year + "-" + t.Month + "-" + t.Day + "-" + t.Hour + "-" + t.Minute + "-" +
                                  t.Second + ".log";

            // FileMode.Create overwrites an existing file, so two Start calls within the same
            // second write to the same name.
            out_log_file = new FileStream(out_log_path, FileMode.Create);
            out_log_stream = new StreamWriter(out_log_file);
            out_log_stream.Write("begin log ---------------------------\n");
        }
    }
}
