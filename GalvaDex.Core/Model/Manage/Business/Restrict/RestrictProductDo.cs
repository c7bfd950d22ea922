namespace GalvaDex.Model.Manage.Business.Restrict
{
    /// <summary>
    /// 限制通达产品对象
    /// </summary>
    public class RestrictProductDo : ffa_restriction
    {
    }
}
