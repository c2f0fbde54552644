/*
 * Collects every piece of text that lies between a begin marker and an end marker, and joins the
 * pieces into one string. CityCode uses it to turn its bracketed "[name, code]" lists into one
 * string with a separator after each pair.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace 查找qq
{
    class getMidStr
    {
        /// <summary>
        /// The result has no separators unless symbols is non-empty. When symbols is set, KeepKey
        /// is ignored and each piece is followed by symbols. Empty markers on both sides return the
        /// input unchanged.
        /// </summary>
        public string GetMidKey(string oString, string BeginKey, string EndKey, bool KeepKey, string symbols)
        {
            if (EndKey.Length == 0 && BeginKey.Length == 0)
            {
                return oString;
            }
            int endpoint;
            string temp;
            IList<string> midStrList = new List<string>();    //字符串列表
            // BeginKey is a regular-expression pattern, not literal text, so callers escape
            // special characters (CityCode passes "\[").
            string[] midStrGroup = Regex.Split(oString, BeginKey);
            // Text before the first BeginKey is not inside any pair, so it is blanked and the loop
            // starts at 1.
            midStrGroup[0] = "";
            for (int i = 1; i < midStrGroup.Length; ++i)
            {
                endpoint = midStrGroup[i].IndexOf(EndKey, 0);
                // A piece is kept only when endpoint > 0. This drops pieces with no EndKey (-1)
                // and pieces where EndKey directly follows BeginKey (0).
                if (endpoint > 0)
                {
                    temp = midStrGroup[i].Substring(0, endpoint);
                    if (symbols == "")
                    {
                        if (KeepKey == true)
                        {
                            midStrList.Add(BeginKey + temp + EndKey);
                        }
                        else
                        {
                            midStrList.Add(temp);
                        }
                    }
                    else
                        midStrList.Add(temp + symbols);
                }
            }
            return string.Join("", midStrList);
        }
    }
}
