using GalvaDex.Model.Manage.Business.Restrict;
using xml.Manage.Business.Restrict.Impl;

namespace xml.Manage.Business.Restrict.Models
{
    /// <summary>
    /// 自动化规则的条件: of the automatic conditions only the declared value has a converter
    /// (DataAutomaticDeclaredValue) and an editor.
    /// </summary>
    public class AutomaticRestrictionCollection : RestrictCollection<AutomaticRestrictionCondition>
    {
        public AutomaticRestrictionCollection()
        {
            base.AddCondiction(x => x.DeclaredValue, "指定申报价值范围", new DataAutomaticDeclaredValue(),
                () => { return new frmAutomaticDeclaredValue(); });
        }
    }
}
