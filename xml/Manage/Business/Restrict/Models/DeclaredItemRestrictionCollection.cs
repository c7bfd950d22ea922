/*
 * Builds the restriction conditions for declared customs items by registering twelve entries on
 * the generic RestrictCollection base, each for a different property of
 * DeclaredItemRestrictionCondition. Each entry pairs a property selector, a Chinese display label,
 * a freshly built data object and a factory lambda that constructs a matching frm instance
 * whenever it is invoked. All registration happens in the constructor, in the order written.
 */
using GalvaDex.Model.Manage.Business.Restrict;
using xml.Manage.Business.Restrict;
using xml.Manage.Business.Restrict.Impl;

namespace xml.Manage.Business.Restrict.Models
{
    public class DeclaredItemRestrictionCollection : RestrictCollection<DeclaredItemRestrictionCondition>
    {
        public DeclaredItemRestrictionCollection(){
            // The factory lambda returns a new instance each time it runs, so no frm object is
            // shared between calls.
            base.AddCondiction(x => x.Product, "指定产品", new DataProductOfCustomsItem(),
                () => { return new frmProductDeclaredItems(); });
            base.AddCondiction(x => x.Customer, "指定客户", new DataCustomerOfCustomsItem(),
                () => { return new frmCustomerDeclaredItems(); });
            base.AddCondiction(x => x.Country, "指定目的地国家", new DataCountryOfCustomsItem(),
                () => { return new frmCountryDeclaredItems(); });
            base.AddCondiction(x => x.Zipcode, "指定邮编范围", new DataZipcodeOfCustomsItem(),
                () => { return new frmZipcodeDeclaredItems(); });
            base.AddCondiction(x => x.DeclaredValue, "指定申报价值范围", new DataDeclaredValueOfCustomsItem(),
                () => { return new frmDeclaredValueDeclaredItems(); });
            base.AddCondiction(x => x.CargoType, "指定包裹类型", new DataCargoTypeOfCustomsItem(),
                () => { return new frmCargoTypeDeclaredItems(); });
            // This entry and the DutyPaymentType entry below both use DataPaymentTypeOfCustomsItem
            // and frmPaymentTypeDeclaredItems, but each registration gets its own new data object
            // and its own factory.
            base.AddCondiction(x => x.PaymentType, "指定运费付款方式", new DataPaymentTypeOfCustomsItem(),
                () => { return new frmPaymentTypeDeclaredItems(); });
            base.AddCondiction(x => x.DutyPaymentType, "指定关税付款方式", new DataPaymentTypeOfCustomsItem(),
                () => { return new frmPaymentTypeDeclaredItems(); });
            base.AddCondiction(x => x.Weight, "指定重量范围", new DataWeightOfCustomsItem(),
                () => { return new frmWeightDeclaredItems(); });
            base.AddCondiction(x => x.DgContent, "指定电池类型", new DataDgContentOfCustomsItem(),
                () => { return new frmDgContentDeclaredItems(); });
            base.AddCondiction(x => x.Channel, "指定出货渠道", new DataChannelOfCustomsItem(),
                () => { return new frmChannelDeclaredItems(); });
            base.AddCondiction(x => x.SpAccount, "指定发件账号", new DataAccountOfCustomsItem(),
                () => { return new frmSpAccountDeclaredItems(); });
        }
    }
}
