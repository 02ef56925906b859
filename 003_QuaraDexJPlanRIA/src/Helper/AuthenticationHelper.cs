/*
 * Decides whether a user holds the roles named in a permission expression. Check grants an empty
 * expression and matches a single term directly. Expressions with && or || are split into (term,
 * following operator) pairs in AnalysisExpr, then folded left to right in CheckExpr through the
 * ischeck overloads. ReturnRoleMember picks whose role members each term is looked up in.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using QuaraDex.JPlan.RIA.Cache;
using QuaraDex.JPlan.DTO.App;
using QuaraDex.JPlan.DTO.CustomModel;
using QuaraDex.JPlan.DTO.Authentication;
using QuaraDex.JPlan.RIA.Helper;

namespace QuaraDex.JPlan.RIA.Helper
{
    public class AuthenticationHelper
    {
        /// <summary>
        /// Shared by every call. The two-argument Check sets it and this class never clears it, so
        /// later one-argument calls also read that user's roles. An empty value selects the current
        /// login user.
        /// </summary>
        private static string _loginName = "";

        public AuthenticationHelper()
        { }

        public AuthenticationHelper(string strRoleName, RangeType rangeType, object parameterId)
        {
          

        }

        public AuthenticationHelper(LogicOperator logicOperator, AuthenticationHelper parameterA, AuthenticationHelper parameterB)
        {
           
        }

        /// <summary>
        /// A null or empty expression grants access. Without &amp;&amp; or ||, the whole string is
        /// compared as one role id, so a lone term with a parenthesised organization is matched as
        /// plain text.
        /// </summary>
        public static bool Check(string strExpr)
        {
            if (!string.IsNullOrEmpty(strExpr))
            {
                if (strExpr.Contains("&&") || strExpr.Contains("||"))
                {
                    return AnalysisExpr(strExpr);
                }
                else
                {
                    return GetUserAuthentication(strExpr);
                }
            }
            else
            {
                return true;
            }
        }


        public static bool Check(string strExpr, string LoginName)
        {
            _loginName = LoginName;
            return Check(strExpr);
        }

        private static bool AnalysisExpr(string strExpr)
        {
            // Example: "A&&B||C" becomes "A&B|C" and splits into A, B and C. The operators are
            // then read back from the original text, so each term carries the two-character
            // operator that follows it.
            string strTmpExpr = strExpr.Replace("&&", "&").Replace("||", "|");
            string[] arrExpr = strTmpExpr.Split(new char[] { '&', '|' });
            List<KeyValuePair<string, string>> dic = new List<KeyValuePair<string, string>>();
            int i = 1;
            int start = 0;
            foreach (string item in arrExpr)
            {
                string strOper = "";
                if (i == arrExpr.Count())
                {
                    // The last term has nothing after it, so it is paired with an empty operator.
                    dic.Add(new KeyValuePair<string, string>(item, ""));
                }
                else
                {
                    // The operator is read from the original string, at the two characters right
                    // after this term; the search starts past the terms and operators already read,
                    // so a term that also occurs inside an earlier one is found in its own place.
                    start = strExpr.IndexOf(item, start) + item.Length;
                    strOper = strExpr.Substring(start, 2);
                    start += 2;
                    // Terms are kept in a list, so a role repeated in one expression is read twice.
                    dic.Add(new KeyValuePair<string, string>(item, strOper));
                }
                i++;
            }
            return CheckExpr(dic);
        }

        /// <summary>
        /// Evaluation runs strictly left to right with no precedence: A&amp;&amp;B||C gives
        /// (A&amp;&amp;B)||C, and A||B&amp;&amp;C gives (A||B)&amp;&amp;C. The first pair only
        /// stores its term and operator. Each later term is combined with the result so far by the
        /// operator stored from the previous pair.
        /// </summary>
        private static bool CheckExpr(List<KeyValuePair<string, string>> dic)
        {
            string strOper = "";
            string strValue = "";
            bool b = false;
            int i = 0;
            foreach (KeyValuePair<string, string> item in dic)
            {
                if (i == 0)
                {
                    strValue = item.Key;
                    strOper = item.Value;
                }
                else
                {
                    if (i == 1)
                    {
                        b = ischeck(strValue, item.Key, strOper);
                    }
                    else
                    {
                        b = ischeck(b, item.Key, strOper);
                    }
                    strOper = item.Value;
                }
                i++;
            }
            return b;
        }

        private static bool ischeck(string expr1, string expr2, string oper)
        {
            bool b1 = false;
            bool b2 = false;
            // A term containing = is split at its first ( and first =. The role is the text before
            // the (. The Guid is the text after the =, without the term's final character. An
            // unparsable Guid makes the Guid constructor throw, and a term with = but no ( makes
            // Substring throw.
            if (expr1.Contains("="))
            {
                string strTmp = expr1.Substring(0, expr1.IndexOf("("));
                b1 = GetUserAuthentication(strTmp, new Guid(expr1.Substring(expr1.IndexOf("=") + 1, expr1.Length - expr1.IndexOf("=") - 2)));
            }
            else
            {
                b1 = GetUserAuthentication(expr1);
            }

            if (expr2.Contains("="))
            {
                string strTmp = expr2.Substring(0, expr2.IndexOf("("));
                b2 = GetUserAuthentication(strTmp, new Guid(expr2.Substring(expr2.IndexOf("=") + 1, expr2.Length - expr2.IndexOf("=") - 2)));
            }
            else
            {
                b2 = GetUserAuthentication(expr2);
            }
            // Both operands are already looked up here, so neither && nor || skips a lookup.
            return ischeck(b1, b2, oper);
        }

        private static bool ischeck(bool result1, string expr1, string oper)
        {
            bool result2 = false;
            if (expr1.Contains("="))
            {
                string strTmp = expr1.Substring(0, expr1.IndexOf("("));
                result2 = GetUserAuthentication(strTmp, new Guid(expr1.Substring(expr1.IndexOf("=") + 1, expr1.Length - expr1.IndexOf("=") - 2)));
            }
            else
            {
                result2 = GetUserAuthentication(expr1);
            }

            return ischeck(result1, result2, oper);
        }

        private static bool ischeck(bool result1, bool result2, string oper)
        {
            bool result = false;
            // Only && and || are recognised; any other operator string yields false.
            switch (oper)
            {
                case "&&":
                    result = result1 ? result2 : false;
                    break;
                case "||":
                    result = result1 ? true : result2;
                    break;
            }

            return result;
        }

        private static bool GetUserAuthentication(string strRoleName)
        {
            List<RoleMemberDTO> dtomember = ReturnRoleMember();
            // Role ids are compared with ordinal, case-sensitive string equality, and one matching
            // member is enough.
            if (dtomember.Where(c => c.RoleId == strRoleName).Count() > 0)
            {
                //有权限
                return true;
            }
            else
            {
                return false;
            }
        }

        private static bool GetUserAuthentication(string strRoleName, Guid? objectId)
        {
            

            List<RoleMemberDTO> dtomember = ReturnRoleMember();
            // A member must match both the role id and the organization range id; a member whose
            // range id is null never equals the parsed Guid.
            if (dtomember.Where(c => c.RoleId == strRoleName && c.OrganizationRangeId == objectId).Count() > 0)
            {
                //有权限
                return true;
            }
            else
            {
                return false;
            }
        }

        private static List<RoleMemberDTO> ReturnRoleMember()
        {
            // A non-empty stored login name selects that user's cached roles; otherwise the
            // current login user's roles are used.
            if(!string.IsNullOrEmpty(_loginName))
            {
                return AuthenticationCacheManager.Current.UserDictionary[_loginName].Roles;
            }
            else{
                return CurrentUser.CurrentLoginUser.Roles;
            }
        }
      

        public static List<RoleMemberDTO> ReturnOuRoleMember(List<OrganizationDTO> ouList)
        {
            List<OrganizationDTO> ListOu = ouList.Where(o => o.OuType != OrganizationType.User).ToList();

            return null;
        }
    }
}
