/*
 * Registers thirteen product restriction conditions on the generic RestrictCollection base, typed
 * on RestrictProductCondition, each for a different property. Each call passes a property
 * selector, a Chinese label, a new data object and a factory lambda that builds a new frm instance
 * whenever invoked. Compared with DeclaredItemRestrictionCollection, it uses the plain Data and
 * frm types instead of the OfCustomsItem and DeclaredItems ones, and adds a Caccount entry.
 */
using GalvaDex.Model.Manage.Business.Restrict;
using xml.Manage.Business.Restrict.Impl;

namespace xml.Manage.Business.Restrict.Models
{
    /// <summary>
    /// 产品限制的
    /// </summary>
    public class RestrictCollection : RestrictCollection<RestrictProductCondition>
    {
        public RestrictCollection()
        {
            // Only this call names its generic arguments, Product and ProductVo, explicitly; the
            // calls below give none.
            base.AddCondiction<Product, ProductVo>(x => x.Product, "指定产品", new DataProduct(),
                () => { return new frmProduct(); });
            base.AddCondiction(x => x.Customer, "指定客户", new DataCustomer(),
                () => { return new frmCustomer(); });
            base.AddCondiction(x => x.Caccount, "内部制单当前客户账号", new DataCaccount(),
                () => { return new frmCaccount(); });
            base.AddCondiction(x => x.Country, "指定目的地国家", new DataCountry(),
                () => { return new frmCountry(); });
            base.AddCondiction(x => x.Zipcode, "邮编范围", new DataZipcode(),
                () => { return new frmZipcode(); });
            base.AddCondiction(x => x.DeclaredValue, "申报价值范围", new DataDeclaredValue(),
                () => { return new frmDeclaredValue(); });
            base.AddCondiction(x => x.CargoType, "指定包裹类型", new DataCargoType(),
                () => { return new frmCargoType(); });
            // PaymentType and DutyPaymentType share the DataPaymentType and frmPaymentType types,
            // yet each registration creates separate instances.
            base.AddCondiction(x => x.PaymentType, "指定运费付款方式", new DataPaymentType(),
                () => { return new frmPaymentType(); });
            base.AddCondiction(x => x.DutyPaymentType, "指定关税付款方式", new DataPaymentType(),
                () => { return new frmPaymentType(); });
            base.AddCondiction(x => x.Weight, "重量范围", new DataWeight(),
                () => { return new frmWeight(); });
            base.AddCondiction(x=>x.DgContent, "指定电池类型", new DataDgContent(),
                () => { return new frmDgContent(); });
            base.AddCondiction(x=>x.Channel, "指定出货渠道", new DataChannel(),
                () => { return new frmChannel(); });
            base.AddCondiction(x=>x.SpAccount, "指定发件账号", new DataAccount(),
                () => { return new frmSpAccount(); });
        }
    }
}
