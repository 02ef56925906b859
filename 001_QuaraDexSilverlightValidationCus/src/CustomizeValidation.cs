/*
 * Attaches an on-demand validation error to any Silverlight FrameworkElement, and adds string
 * checks for form input. SetValidation binds the element's Tag two-way to the ValidationError
 * property of a new CustomizeValidation holding the message, with exception validation on.
 * ShowValidation sets that object's flag and pushes the binding, so the setter throws a
 * ValidationException that the binding reports as an error. ClearValidation resets the flag and
 * pushes again, so the setter returns normally. Both do nothing unless SetValidation ran first on
 * that element. The string extensions are independent and return true when the input passes.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Data;

namespace QuaraDex.Silverlight.Validation.CustomizeValidationFramework
{
    public class CustomizeValidation
    {
        /// <summary>
        /// 存储验证信息
        /// </summary>
        string _errorMessage;

        public CustomizeValidation(string errorMessage)
        {
            this._errorMessage = errorMessage;
        }

        public string ErrorMessage
        {
            get
            {
                return _errorMessage;
            }
            set
            {
                _errorMessage = value;
            }
        }
        /// <summary>
        /// 默认不显示错誤式窗體
        /// </summary>
        bool _showMessage = false;
        public bool ShowMessage
        {
            get { return _showMessage; }
            set { _showMessage = value; }
        }
        /// <summary>
        /// 验证切入点
        /// </summary>
        public object ValidationError
        {
            // The getter always gives null, so the Tag receives null. The value matters only
            // because UpdateSource writes it back into the setter.
            get { return null; }
            set
            {
                // With ShowMessage false the setter does nothing, so a pushed update succeeds
                // instead of raising an error.
                if (ShowMessage)
                {
                    throw new ValidationException(ErrorMessage);
                }
            }
        }
    }
    /// <summary>
    /// 扩展方法
    /// </summary>
    public static class ValidaitonExtension
    {
        /// <summary>
        /// 设置验证信息
        /// </summary>
        /// <param name="frameworkElement"></param>
        /// <param name="errorMessage">信息</param>
        public static void SetValidation(this FrameworkElement frameworkElement, string errorMessage)
        {

            var v = new CustomizeValidation(errorMessage);

            // TwoWay is needed for UpdateSource to write into the source. ValidatesOnExceptions
            // turns the setter's exception into a validation error, and NotifyOnValidationError
            // raises the element's BindingValidationError event.
            var b = new Binding("ValidationError")
            {
                Mode = BindingMode.TwoWay,
                NotifyOnValidationError = true,
                ValidatesOnExceptions = true,
                Source = v
            };

            // Tag carries the binding, replacing any existing Tag value or binding. Calling this
            // again makes a new CustomizeValidation, so a later ShowValidation uses the latest
            // message.
            frameworkElement.SetBinding(FrameworkElement.TagProperty, b);
        }

        /// <summary>
        /// 显示验证信息
        /// </summary>
        /// <param name="frameworkElement"></param>
        public static void ShowValidation(this FrameworkElement frameworkElement)
        {
            var be = frameworkElement.GetBindingExpression(FrameworkElement.TagProperty);

            // The Tag binding is expected to come from SetValidation, whose DataItem is a
            // CustomizeValidation.
            if (be != null)
            {
                ((CustomizeValidation)be.DataItem).ShowMessage = true;
                // Copies the Tag's null back into ValidationError, which throws now that
                // ShowMessage is true.
                be.UpdateSource();
            }
        }
        /// <summary>
        /// 清除验证信息
        /// </summary>
        /// <param name="frameworkElement"></param>
        public static void ClearValidation(this FrameworkElement frameworkElement)
        {
            var be = frameworkElement.GetBindingExpression(FrameworkElement.TagProperty);

            if (be != null)
            {
                ((CustomizeValidation)be.DataItem).ShowMessage = false;
                // Runs the setter with ShowMessage false, so the update succeeds and the element's
                // validation state is refreshed.
                be.UpdateSource();
            }
        }

        /// <summary>
        /// 为空
        /// </summary>
        /// <param name="inputText"></param>
        /// <returns></returns>
        public static bool IsNullOrEmpty(this string inputText)
        {
            // True for both null and "", false for anything else, including whitespace.
            if (string.IsNullOrEmpty(inputText))
                return true;
            else
                return false;
        }
        /// <summary>
        /// 是否是数字
        /// </summary>
        /// <param name="inputText"></param>
        /// <returns></returns>
        public static bool IsNumber(this string inputText)
        {
            bool vdate = true;
            int Num = -1;
            // int.TryParse gives false for "1.5", for text beyond the Int32 range and for null, so
            // "12" passes and "12.0" fails.
            if (!int.TryParse(inputText, out Num))
            {
                vdate = false;
            }
            return vdate;
        }
        /// <summary>
        /// 长度
        /// </summary>
        /// <param name="inputText">要验证的文本</param>
        /// <param name="length">要验证范围值</param>
        public static bool IsLength(this string inputText,int length)
        {
            bool vdate = true;
            int count = 0;
            // Counts each UTF-16 character as 1, or as 2 when its UTF-8 encoding needs more than
            // one byte. For example, "ab中" counts 4, so IsLength("ab中", 3) is false. A null input
            // throws at inputText.Length.
            for (int i = 0; i < inputText.Length; i++)
            {
                byte[] byte_len = System.Text.Encoding.GetEncoding("utf-8").GetBytes(inputText.Substring(i, 1));
                if (byte_len.Length > 1) count += 2;
                else count++;
            }
            if (count > length)
            {
                vdate = false;
            }
            return vdate;
        }
        /// <summary>
        /// 范围
        /// </summary>
        /// <param name="inputText">要验证的文本</param>
        /// <param name="Max">允许最大</param>
        /// <param name="Min">允许最小</param>
        public static bool IsRange(this string inputText,int Max,int Min)
        {
            bool vdate = true;
            // Max comes before Min, and both bounds are inclusive. IsRange("10", 10, 1) is true,
            // while "11" and "abc" give false.
            if (IsNumber(inputText))
            {
                if (Convert.ToInt32(inputText) < Min || Convert.ToInt32(inputText) > Max) vdate = false;
            }
            else
            {
                vdate = false;
            }
            return vdate;
        }
        /// <summary>
        /// 范围
        /// </summary>
        /// <param name="inputText">要验证的文本</param>
        /// <param name="Max">允许最大</param>
        /// <param name="Min">允许最小</param>
        public static bool IsRange(this string inputText, double Max, double Min)
        {
            bool vdate = true;
            double number;
            // Same inclusive check on doubles. IsRange("2.5", 3.0, 1.0) is true, and unparsable
            // text gives false.
            if (double.TryParse(inputText, out number))
            {
                if (number < Min || number > Max) vdate = false;
            }
            else
            {
                vdate = false;
            }
            return vdate;
        }
        /// <summary>
        /// 正则表达式
        /// </summary>
        /// <param name="inputText">要验证的文本</param>
        /// <param name="match">枚举</param>
        public static bool IsMatch(this string inputText ,MatchName match)
        {
            bool vdate = true;
            string pattern = string.Empty;
            // The enum value picks the pattern, and each pattern is anchored to the whole input.
            switch (match)
            {
                case MatchName.Email:
                    //验证Email的正则表达式
                    pattern = @"^\w+([-+.']\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*$";
                    break;

                case MatchName.Phone:
                    //验证普通电话、传真号码：除数字外，可含有“-”
                    pattern = @"(^[0-9]{3,4}\-[0-9]{3,8}$)";
                    break;

                case MatchName.Mobile:
                    //验证手机号:13、15以及18开头的手机号码,以及3到8位固话号码
                    pattern = @"(^[0-9]{3,8}$)|^(13[0-9]|15[0-9]|18[0-9])\d{8}$"; 
                    break;

                case MatchName.Valid:
                    //禁止输入含有%&;'/\| 字段
                    pattern = "^[^%&;'/\\|]+$"; 
                    break;
            }
            // The anchors make a partial match fail, so "010-12345678" passes Phone but "tel
            // 010-12345678" does not. A null input makes Regex.Match throw.
            Match m = Regex.Match(inputText, pattern);
            if (!m.Success)
            {
                vdate = false;
            }
            return vdate;
        }
        /// <summary>
        /// 验证 枚举
        /// </summary>
        public enum MatchName
        {
            /// <summary>
            /// Each member selects one pattern in IsMatch.
            /// </summary>
            Email,
            Phone,
            Mobile,
            Valid
        }
    }
}
