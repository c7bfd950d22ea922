/*
 * View form of a country restriction: an include flag plus resolved place records.
 */
using GalvaDex.Model.Garmerex;
using System.Collections.Generic;

namespace xml.Manage.Business.Restrict.Impl
{
    public class PromptCountryVo
    {
        public bool Include { get; set; }

        public List<sys_place> Countrys { get; set; }
    }
}
