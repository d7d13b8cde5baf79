/*
 * Runs the rename dialog for a formation, where each typed character is checked against an allowed
 * set and a weighted length limit. Letters count 1 and all higher characters count 2, so the same
 * budget allows twice as many Latin letters as CJK characters. OnTextChange keeps a cached copy of
 * the label text, and OnTextValidate measures new input against it. On confirm the name must not
 * be empty and must weigh between MIN_NAME_LENGTH and MAX_NAME_LENGTH before it goes to
 * FormationSetNameFrame.Instance.FormationSetName.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

using com.zenmera.highlordserver.proto.rpc;
using com.zenmera.highlordserver.proto.view;
using com.zenmera.highlordserver.proto.userconfigs;

using LittleEmpire2.GameLogic;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.HttpMsgSender;


namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// 更改阵型名字界面
    /// </summary>
    public class FormationSetNameFrameWrapper : MonoBehaviour
    {
        public UIInput InputName;

        /// <summary>
        /// 阵名显示为FormationName最大占用数
        /// </summary>
        private const int MAX_NAME_LENGTH = 12;
        /// <summary>
        /// 阵名最短为4
        /// </summary>
        private const int MIN_NAME_LENGTH = 4;
        private string text = string.Empty;
        /// <summary>
        /// Matches one CJK ideograph in the range the pattern spans, and is used to test single
        /// characters only.
        /// </summary>
        private System.Text.RegularExpressions.Regex rx =  new System.Text.RegularExpressions.Regex("[一-龥]");
        
        // Use this for initialization
        void Start()
        {
        }

        // Update is called once per frame
        void Update()
        {
        }

        /// <summary>
        /// 检测字符合法性
        /// </summary>
        /// <param name="c"></param>
        /// <returns></returns>
        bool CheckValidChar(char c)
        {
            // Only ASCII letters and characters matching rx are accepted, so digits, spaces and
            // punctuation are rejected.
            if (c >= 'A' && c <= 'Z') return true;
            if (c >= 'a' && c <= 'z') return true;
            return rx.IsMatch(new string(c, 1));
        }

        /// <summary>
        /// 计算所需长度
        /// </summary>
        /// <param name="c"></param>
        /// <returns></returns>
        int CalculateLength(char c)
        {
            // Code points up to 122 ('z') weigh 1, and everything above weighs 2. With
            // MAX_NAME_LENGTH 12 this allows 12 letters, 6 ideographs, or for example 4 ideographs
            // plus 4 letters (8 + 4 = 12).
            if (c <= 122)
            {
                return 1;
            }
            else
            {
                return 2;
            }
        }

        /// <summary>
        /// 计算字符串总长度
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        int CalculateTotalLength(string str)
        {
            char[] cs = str.ToCharArray();
            int sum = 0;
            foreach (char c in cs)
            {
                sum += CalculateLength(c);
            }
            return sum;
        }

        /// <summary>
        /// 文本合法性验证
        /// </summary>
        /// <param name="value"></param>
        /// <param name="charIndex"></param>
        /// <param name="addedChar"></param>
        /// <returns></returns>
        char OnTextValidate(string value, int charIndex, char addedChar)
        {
            // Returning '\0' tells the input field to drop the character. The length test adds the
            // new character's weight to the cached text field, not to the value parameter, so it
            // depends on OnTextChange having run.
            if (CheckValidChar(addedChar))
            {
                if (CalculateTotalLength(text) + CalculateLength(addedChar) <= MAX_NAME_LENGTH)
                {
                    return addedChar;
                }
                else
                {
                    UICommon.ShowToast(App.Multilanguage.GetMutiText("text_745"));
                    return '\0';
                }
            }
            else
            {
                UICommon.ShowToast(App.Multilanguage.GetMutiText("text_741"));
                return '\0';
            }
        }

        void InitUI()
        {
            // Seeds the input with the current formation name held by FormationSetNameFrame.
            this.InputName.value = FormationSetNameFrame.m_FormationName;
        }

        void OnTextChange() {
            text = this.InputName.label.text;
            // Cuts the cached text at the first '|' found after position 0, so that character and
            // everything after it are left out of the length count.
            if (text.IndexOf('|') > 0)
            {
                text = text.Remove(text.IndexOf('|', 1));
            }
        }

        void OnConfirmCreate()
        {
            // The checks run in order: empty, then too short (weight under 4, e.g. a single
            // ideograph weighs 2), then too long. Only a name that passes all three is submitted.
            string name = this.InputName.label.text;
            if (string.IsNullOrEmpty(name))
            {
                UICommon.ShowToast(App.Multilanguage.GetMutiText("Please_input_information_name"));
            }
            else if (CalculateTotalLength(name) < MIN_NAME_LENGTH)
            {
                UICommon.ShowToast(App.Multilanguage.GetMutiText("text_743"));
            }
            else if (CalculateTotalLength(name) > MAX_NAME_LENGTH)
            {
                UICommon.ShowToast(App.Multilanguage.GetMutiText("text_745"));
            }
            else
            {
                FormationSetNameFrame.Instance.FormationSetName(name);
            }
        }
    }
}
