/*
 * Checks a typed empire name before sending it to the server. Characters up to 'z' count 1 and all
 * others count 2, and the total must fall between 4 and 12. Each character must be an English
 * letter or a CJK ideograph. Each failed check shows its own toast and stops the request.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using LittleEmpire2;
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2.GameLogic;

public class CreateNameFrameWrapper : MonoBehaviour
{
    const int MAX_NAME_LENGTH = 12;
    const int MIN_NAME_LENGTH = 4;
    public UIInput InputName;
    private string m_Name = string.Empty;
    private System.Text.RegularExpressions.Regex cnPattern = new System.Text.RegularExpressions.Regex("[一-龥]");

    /// <summary>
    /// Accepts A-Z, a-z, or one character from 一 to 龥; digits, spaces and symbols fail every check.
    /// </summary>
    bool CheckValidChar(Char c)
    {
        if (c >= 'A' && c <= 'Z')
        {
            return true;
        }

        if (c >= 'a' && c <= 'z')
        {
            return true;
        }

        return cnPattern.IsMatch(new string(c, 1));
    }

    /// <summary>
    /// Example: "ab中文" counts 1+1+2+2 = 6, while seven Chinese characters count 14 and exceed the
    /// limit.
    /// </summary>
    int CalculateLength(Char c)
    {
        int len;
        if (c <= 'z')
        {
            len = 1;
        }
        else
        {
            len = 2;
        }
        return len;
    }

    int CalculateTotalLength(string str)
    {
        char[] allc = str.ToCharArray();
        int iLen = 0;
        foreach (var item in allc)
        {
            iLen += CalculateLength(item);
        }
        return iLen;
    }

    void OnTextChange()
    {
        m_Name = InputName.label.text;

        // Cuts the stored name at the first '|' found from index 1, so "abc|x" becomes "abc"; a
        // '|' at index 0 alone is kept.
        if (m_Name.IndexOf('|') > 0) // 王国自带的 
        {
            m_Name = m_Name.Remove(m_Name.IndexOf('|', 1));
        }
    }

    void OnConfirmCreate()
    {
        // Validation reads the label text directly, not m_Name.
        string name = InputName.label.text;

        if (CalculateTotalLength(name) < MIN_NAME_LENGTH)
        {
            UICommon.ShowToast(App.Multilanguage.GetMutiText("text_743"));
            return;
        }

        if (CalculateTotalLength(name) > MAX_NAME_LENGTH)
        {
            UICommon.ShowToast(App.Multilanguage.GetMutiText("text_745"));
            return;
        }

        char[] allc = name.ToCharArray();
        foreach (var item in allc)
        {
            if (!CheckValidChar(item))
            {
                UICommon.ShowToast(App.Multilanguage.GetMutiText("text_741"));
                return;
            }
        }

        LittleEmpire2.GameLogic.HttpMsgSender.Http_Login_Sender.SendSetNameRequest(name);
    }

    void RandomNewName(string name)
    {
        m_Name = name;
        InputName.label.text = name;
    }
}
