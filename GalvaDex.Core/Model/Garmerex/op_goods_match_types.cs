/*
 * Lists the four ways a goods name can be matched. Each entry has a key, a display name and
 * aliases. String constants repeat the keys.
 */
using System.Collections.Generic;

namespace GalvaDex.Model.Garmerex
{
    public class op_goods_match_types
    {
        public static List<match_type> matchTypes { get; private set; }

        static op_goods_match_types()
        {
            // The map array holds the alternative spellings accepted for each key, and its first
            // entry repeats the key.
            matchTypes = new List<match_type>() { 
                new match_type(){ key="UNIQUE" ,name="全字符匹配", map= new string[]{ "UNIQUE","Exact","全字符匹配"}},
                new match_type(){ key="BEGIN_WITH" ,name="左包含",map= new string[]{ "BEGIN_WITH","begin with","begins with","左包含"}},
                new match_type(){key="CONTAIN" ,name="包含",map= new string[]{ "CONTAIN","Contains" ,"包含"}},
                new match_type(){ key="END_WITH",name="右包含",map=new string[]{"END_WITH","end with","ends with" ,"右包含"}},
            };
        }

        /// <summary>
        /// These values must stay equal to the keys in matchTypes, because both name the same four
        /// match kinds.
        /// </summary>
        public const string UNIQUE = "UNIQUE";
        public const string BEGIN_WITH = "BEGIN_WITH";
        public const string CONTAIN = "CONTAIN";
        public const string END_WITH = "END_WITH";
    }

    public class match_type
    {
        public string key { get; set; }
        public string name { get; set; }
        public string[] map { get; set; }
    }
}
