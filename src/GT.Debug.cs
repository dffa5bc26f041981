/*
 * Routes logging calls to Unity's Debug console, and each call also passes the same text to
 * WriteInLog.getInstance().fnCreateFile. The static isLog flag gates every method, and when it is
 * false nothing reaches either the console or the file. The format overloads run string.Format
 * themselves to build the file copy, and the exception overloads send only e.Message to the file.
 * BeginSample and EndSample have empty bodies, so calls to them have no effect.
 */
using System;
using UnityEngine;

public class GTDebug
{
    /// <summary>
    /// Public and mutable; set it to false to silence both console and file output from every
    /// method here.
    /// </summary>
    public static bool isLog = true;
    /// <summary>
    /// Long messages are split for the console only: text over 300 characters is printed in
    /// 300-character chunks, while the file receives the whole message. A null message throws on
    /// ToString before anything is logged.
    /// </summary>
    public static void Log(object message)
    { 
        if (isLog)
        {
            int textMax = 300;
            if (message.ToString().Length > textMax)
            {
                string message1 = message.ToString();
                int length = message1.Length;
                // count adds one extra pass. For length 650, count is 3: chunks 0-300 and 300-600
                // print whole, and pass 2 prints a notice line and then the last 50 characters.
                // For length 600, pass 1 takes the else branch and pass 2 prints nothing.
                int count = length / textMax + 1;
                for (int i = 0; i < count; i++)
                {
                    if (i * textMax + textMax < length)
                    {
                        Debug.Log(message1.Substring(i * textMax, textMax));
                    }
                    else if (i * textMax < length)
                    {
                        // The notice line reports the start offset and total length before the
                        // final chunk is printed.
                        Debug.Log("log分段输出日志 i*textmax=" + i * textMax + ",length=" + length);
                        Debug.Log(message1.Substring(i * textMax, length - i * textMax));
                    }
                }
            }
            else
            {
                Debug.Log(message);
            }
            // Runs for both short and long messages, after the console output.
            WriteInLog.getInstance().fnCreateFile(message.ToString());
        } 
     }

    public static void Log(object message, UnityEngine.Object context)
    {
        if (isLog)
        {
            Debug.Log(message, context);
            WriteInLog.getInstance().fnCreateFile(message.ToString());
        } 
    }

    public static void LogFormat(string format, params object[] args)
    {
        if (isLog)
        {
            Debug.LogFormat(format, args);
            // Formats separately with string.Format because Debug.LogFormat does not return the
            // expanded text.
            WriteInLog.getInstance().fnCreateFile(string.Format(format, args));
        } 
    }

    public static void LogFormat(UnityEngine.Object context, string format, params object[] args)
    {
        if (isLog)
        {
            Debug.LogFormat(context, format, args);
            WriteInLog.getInstance().fnCreateFile(string.Format(format, args));
        } 
    }

    public static void LogWarning(object message)
    {
        if (isLog)
        {
            Debug.LogWarning(message);
            WriteInLog.getInstance().fnCreateFile(message.ToString());
        }
    }

    public static void LogWarning(object message, UnityEngine.Object context)
    {
        if (isLog)
        {
            Debug.LogWarning(message, context);
            WriteInLog.getInstance().fnCreateFile(message.ToString());
        }
    }

    public static void LogWarningFormat(string format, params object[] args)
    {
        if (isLog)
        {
            Debug.LogWarningFormat(format, args);
            WriteInLog.getInstance().fnCreateFile(string.Format(format, args));
        }
    }

    public static void LogWarningFormat(UnityEngine.Object context, string format, params object[] args)
    {
        if (isLog)
        {
            Debug.LogWarningFormat(context, format, args);
            WriteInLog.getInstance().fnCreateFile(string.Format(format, args));
        }
    }

    public static void LogError(object message)
    {
        if (isLog)
        {
            Debug.LogError(message);
            WriteInLog.getInstance().fnCreateFile(message.ToString());
        }
    }

    public static void LogError(object message, UnityEngine.Object context)
    {
        if (isLog)
        {
            Debug.LogError(message, context);
            WriteInLog.getInstance().fnCreateFile(message.ToString());
        }
    }

    public static void LogErrorFormat(string format, params object[] args)
    {
        if (isLog)
        {
            Debug.LogErrorFormat(format, args);
            WriteInLog.getInstance().fnCreateFile(string.Format(format, args));
        }
    }

    public static void LogErrorFormat(UnityEngine.Object context, string format, params object[] args)
    {
        if (isLog)
        {
            Debug.LogErrorFormat(context, format, args);
            WriteInLog.getInstance().fnCreateFile(string.Format(format, args));
        }
    }

    public static void LogException(Exception e)
    {
        if (isLog)
        {
            Debug.LogException(e);
            // Only the message goes to the file; the stack trace and exception type are not
            // written there.
            WriteInLog.getInstance().fnCreateFile(e.Message);
        }
    }

    public static void LogException(Exception e, UnityEngine.Object context)
    {
        if (isLog)
        {
            Debug.LogException(e, context);
            WriteInLog.getInstance().fnCreateFile(e.Message);
        }
    }
    /// <summary>
    /// Logs at warning level, the same as LogWarning(object).
    /// </summary>
    public static void TestingLog(object message)
    {
        if (isLog)
        {
            Debug.LogWarning(message);
            WriteInLog.getInstance().fnCreateFile(message.ToString());
        }
    }

    public static void BeginSample(string name)
    {
    }

    public static void EndSample()
    {
    }
}
