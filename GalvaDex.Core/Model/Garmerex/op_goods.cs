/*
 * Normalises a goods name when it is assigned.
 */
using System;
using System.Text.RegularExpressions;

namespace GalvaDex.Model.Garmerex
{
    public class op_goods
    {
        private string _good;
        public string good
        {
            get
            {
                return _good;
            }
            set
            {
                if (value != null && !Regex.IsMatch(value, @"[\u4e00-\u9fa5]"))
                {
                    _good = ReplaceSpecialString(value, " ");
                }
            }
        }
        private string ReplaceSpecialString(string input, string splitString)
        {
            string output = "";
            if (input!=null)
            {
                output = input.Replace(splitString, "").Trim().ToUpper();
            }
          
            return output;
        }
    }
}
