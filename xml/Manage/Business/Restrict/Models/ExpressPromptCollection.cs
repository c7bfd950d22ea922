/*
 * Registers the four prompt-rule conditions. Each gets the property it fills, its button label,
 * its DataPrompt converter and a factory that returns a new prompt editor on every call, so no
 * dialog state carries over between edits.
 */
using GalvaDex.Model.Manage.Business.Restrict;
using xml.Manage.Business.Restrict.Impl;

namespace xml.Manage.Business.Restrict.Models
{
    /// <summary>
    /// 提示规则的条件: the prompt conditions that have a converter (DataPrompt*), each with its editor.
    /// </summary>
    public class ExpressPromptCollection : RestrictCollection<ExpressPromptCondition>
    {
        public ExpressPromptCollection()
        {
            base.AddCondiction(x => x.Product, "指定产品", new DataPromptProduct(),
                () => { return new frmPromptProduct(); });
            base.AddCondiction(x => x.Country, "指定目的地国家", new DataPromptCountry(),
                () => { return new frmPromptCountry(); });
            base.AddCondiction(x => x.Channel, "指定出货渠道", new DataPromptChannel(),
                () => { return new frmPromptChannel(); });
            base.AddCondiction(x => x.SpAccount, "指定发件账号", new DataPromptAccount(),
                () => { return new frmPromptAccount(); });
        }
    }
}
