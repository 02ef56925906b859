/*
 * Static message helpers that compare two string lists as multisets, title a session by its other
 * participants, and strip carriage returns.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Linq;
using QuaraDex.JPlan.DTO.Message;
using QuaraDex.JPlan.RIA.Helper;

namespace QuaraDex.JPlan.RIA.Message
{
    public class MsgHelper
    {
        /// <summary>
        /// 消息列表比较，相同返回true
        /// </summary>
        /// <param name="listA"></param>
        /// <param name="listB"></param>
        public static bool IsListEqul(List<string> listA, List<string> listB)
        {
            bool isEqul = false;

            // Works on copies, so the caller's lists are not emptied by the removals below.
            List<string> ListOne = new List<string>();
            listA.ForEach(m => ListOne.Add(m));
            List<string> ListTwo = new List<string>();
            listB.ForEach(m => ListTwo.Add(m));

            for (int i = 0; i < ListOne.Count; i++)
            {
                for (int k = 0; k < ListTwo.Count; k++)
                {
                    if (ListOne[i] == ListTwo[k])
                    {
                        // Each match removes one item from both copies, so duplicates must pair
                        // one to one, and stepping i back rereads the item that moved into slot i.
                        // For example, [a,a,b] against [a,b,a] empties both lists, but [a,a]
                        // against [a] leaves one a.
                        ListOne.RemoveAt(i);
                        ListTwo.RemoveAt(k);
                        i = i - 1;
                        k = k - 1;
                        break;
                    }
                }
            }

            if (ListOne.Count == 0 && ListTwo.Count == 0)
            {
                isEqul = true;
            }
            else
            {
                isEqul = false;
            }

            return isEqul;
        }


        /// <summary>
        /// A session as its list entry shows it: the other participants' names.
        /// </summary>
        public static string GetSessionTitle(MessageSessionDTO session)
        {
            // Drops participants whose SoleName equals the logged-in user's and joins the rest's
            // display names with "、". If no participants remain, the result is empty.
            return string.Join("、", session.Participants.Where(p => p.SoleName != CurrentUser.CurrentLoginUser.SoleName).Select(p => p.DisplayName).ToArray());
        }

        /// <summary>
        /// 删除回车
        /// </summary>
        /// <param name="source"></param>
        public static string DelEnter(string source)
        {
            // Only \r is removed, so "a\r\nb" becomes "a\nb".
            source = source.Replace("\r", "");

            return source;
        }


    }
}
