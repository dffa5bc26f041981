/*
 * One lazily created instance serves every caller, and the same lock guards both its creation and
 * each append, so two threads neither create two instances nor interleave their lines.
 */
using System;
using System.IO;
using UnityEngine;

// Appends log text to a file under the persistent folder.
public class WriteInLog
{
    private static WriteInLog m_instance;
    private static readonly object m_lock = new object();

    public static WriteInLog getInstance()
    {
        lock (m_lock)
        {
            if (m_instance == null)
            {
                m_instance = new WriteInLog();
            }
            return m_instance;
        }
    }

    public void fnCreateFile(string text)
    {
        lock (m_lock)
        {
            // Each line is the local time, then the text, then a newline.
            File.AppendAllText(Path.Combine(Application.persistentDataPath, "log.txt"), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss ") + text + Environment.NewLine);
        }
    }
}
