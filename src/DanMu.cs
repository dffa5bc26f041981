/*
 * A lazily created singleton that holds danmu settings as plain values: the current message, a
 * default value, a temporary display id, and semicolon-separated lists of heights and colors. The
 * setters ignore null, so a stored string can be replaced but never cleared. The getters return
 * null until the matching setter has run. No list is split or checked here.
 */
using UnityEngine;
public class DanMu
{
    private static DanMu danMu = null;
    public static DanMu Instance
    {
        get
        {
            if (danMu == null)
            {
                danMu = new DanMu();
            }
            return danMu;
        }
    }
    /// <summary>
    /// Stays 0 until SetTempNumID is called.
    /// </summary>
    private int tempId;

    private string msg;
    private string defaultData;

    /// <summary>
    /// 保存弹幕数据
    /// </summary>
    /// <param name="str"></param>
    public void SetDanMuData(string str)
    {
        if (str != null)
        {
            msg = str;
        }
    }

    /// <summary>
    /// 保存登录名和第一弹幕层默认数据
    /// </summary>
    public void SetDanMuDefaultData(string _default)
    {
        if (_default != null)
        {
            defaultData = _default;
        }
    }
    /// <summary>
    /// 获取第一弹幕层默认数据
    /// </summary>
    /// <returns></returns>
    public string GetDanMuDefaultData()
    {
        // Both branches return the field, so the result is null until SetDanMuDefaultData has
        // stored a value.
        if(defaultData != null)
        {
            return defaultData;
        }
        return null;
    }


    /// <summary>
    /// 获取弹幕数据
    /// </summary>
    /// <returns></returns>
    public string GetDanMuData()
    {
        // The result is null until SetDanMuData has stored a message.
        if (msg != null)
        {
            return msg;
        }
        return null;
    }


    /// <summary>
    /// 临时用的显示id
    /// </summary>
    /// <returns></returns>
    public int GetTempNumID()
    {
        return tempId;
    }
    public void SetTempNumID(int num)
    {
        tempId = num;
    }

    /// <summary>
    /// Stored exactly as given, for example "0;1;3"; it is never split into numbers here.
    /// </summary>
    private string arrHeight;
    /// <summary>
    /// 获取高度数据
    /// </summary>
    /// <returns></returns>
    public string GetDanMuHeightArr()
    {
        if (arrHeight != null)
        {
            return arrHeight;
        }
        return null;
    }
    /// <summary>
    /// 保存弹幕可用高度以分号分割
    /// </summary>
    /// <param name="heights">ex:0;1;3</param>
    public void SetDanMuHeightArr(string heights)
    {
        if (heights != null)
        {
            arrHeight = heights;
        }
    }

    /// <summary>
    /// Kept as one string, such as "1;3;5;7".
    /// </summary>
    private string arrColor;
    /// <summary>
    /// 获取颜色数据
    /// </summary>
    /// <returns></returns>
    public string GetDanMuColorArr()
    {
        if(arrColor != null)
        {
            return arrColor;
        }
        return null;
    }
    /// <summary>
    /// 保存弹幕可用颜色号以分号分割
    /// </summary>
    /// <param name="colors">1;3;5;7</param>
    public void SetDanMuColorArr(string colors)
    {
        // A null value is ignored, but an empty string replaces the stored list.
        if(colors != null)
        {
            arrColor = colors;
        }
    }
}
