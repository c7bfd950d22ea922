/*
 * Adapts each declared-item condition to the matching product-condition converter held in a
 * private field. For customer, dangerous goods and account, that converter's view model differs
 * from its domain model. There, conversion builds the product domain object and lets the converter
 * do the work in both directions. For postcode, declared value, weight, cargo type and payment
 * type, the two are the same type. There, the fields go straight into the shared view model and
 * the held converter serves only ToHtmlCore. Either way a declared-item condition's HTML is the
 * product condition's HTML.
 */
using GalvaDex.Model.Manage.Business.Restrict;

namespace xml.Manage.Business.Restrict.Impl
{
    // The declared-item conditions hold the same fields as the product conditions, so their
    // converters copy the fields across and use the product converters' view models and text.

    public class DataCustomerOfCustomsItem : DataHelper<CustomerDeclaredItems, CustomerVo>
    {
        private readonly DataCustomer _data = new DataCustomer();

        /// <summary>
        /// DataCustomer builds the domain object from the view model; only Include and CompanyIds
        /// are then carried into the declared-item object.
        /// </summary>
        public override CustomerDeclaredItems ToDomainModelCore(CustomerVo viewModel)
        {
            var d = _data.ToDomainModelCore(viewModel);
            return new CustomerDeclaredItems { Include = d.Include, CompanyIds = d.CompanyIds };
        }

        /// <summary>
        /// Wrapping the fields in a Customer lets DataCustomer build the CustomerVo, so both kinds
        /// of condition show the same view.
        /// </summary>
        public override CustomerVo ToViewModelCore(CustomerDeclaredItems domainModel)
        {
            return _data.ToViewModelCore(new Customer { Include = domainModel.Include, CompanyIds = domainModel.CompanyIds });
        }

        public override string ToHtmlCore(CustomerVo vo) { return _data.ToHtmlCore(vo); }
    }

    public class DataZipcodeOfCustomsItem : DataHelper<ZipcodeDeclaredItems, Zipcode>
    {
        private readonly DataZipcode _data = new DataZipcode();

        /// <summary>
        /// Zipcode is both the view and the domain model of DataZipcode, so Include and Ranges are
        /// copied directly without calling it.
        /// </summary>
        public override ZipcodeDeclaredItems ToDomainModelCore(Zipcode viewModel)
        {
            return new ZipcodeDeclaredItems { Include = viewModel.Include, Ranges = viewModel.Ranges };
        }

        public override Zipcode ToViewModelCore(ZipcodeDeclaredItems domainModel)
        {
            return new Zipcode { Include = domainModel.Include, Ranges = domainModel.Ranges };
        }

        public override string ToHtmlCore(Zipcode vo) { return _data.ToHtmlCore(vo); }
    }

    public class DataDeclaredValueOfCustomsItem : DataHelper<DeclaredValueDeclaredItems, DeclaredValue>
    {
        private readonly DataDeclaredValue _data = new DataDeclaredValue();

        public override DeclaredValueDeclaredItems ToDomainModelCore(DeclaredValue viewModel)
        {
            // Min and Max are copied unchecked; the product HTML prints them as Min < value <=
            // Max.
            return new DeclaredValueDeclaredItems { Include = viewModel.Include, Min = viewModel.Min, Max = viewModel.Max };
        }

        public override DeclaredValue ToViewModelCore(DeclaredValueDeclaredItems domainModel)
        {
            return new DeclaredValue { Include = domainModel.Include, Min = domainModel.Min, Max = domainModel.Max };
        }

        public override string ToHtmlCore(DeclaredValue vo) { return _data.ToHtmlCore(vo); }
    }

    public class DataWeightOfCustomsItem : DataHelper<WeightDeclaredItems, Weight>
    {
        private readonly DataWeight _data = new DataWeight();

        public override WeightDeclaredItems ToDomainModelCore(Weight viewModel)
        {
            // Same direct copy as the declared value; the bounds are not compared here.
            return new WeightDeclaredItems { Include = viewModel.Include, Min = viewModel.Min, Max = viewModel.Max };
        }

        public override Weight ToViewModelCore(WeightDeclaredItems domainModel)
        {
            return new Weight { Include = domainModel.Include, Min = domainModel.Min, Max = domainModel.Max };
        }

        public override string ToHtmlCore(Weight vo) { return _data.ToHtmlCore(vo); }
    }

    public class DataCargoTypeOfCustomsItem : DataHelper<CargoTypeDeclaredItems, CargoType>
    {
        private readonly DataCargoType _data = new DataCargoType();

        public override CargoTypeDeclaredItems ToDomainModelCore(CargoType viewModel)
        {
            // Cargo type codes go across unchanged; DataCargoType names them only when building
            // HTML.
            return new CargoTypeDeclaredItems { Include = viewModel.Include, CargoTypes = viewModel.CargoTypes };
        }

        public override CargoType ToViewModelCore(CargoTypeDeclaredItems domainModel)
        {
            return new CargoType { Include = domainModel.Include, CargoTypes = domainModel.CargoTypes };
        }

        public override string ToHtmlCore(CargoType vo) { return _data.ToHtmlCore(vo); }
    }

    public class DataPaymentTypeOfCustomsItem : DataHelper<PaymentTypeDeclaredItems, PaymentType>
    {
        private readonly DataPaymentType _data = new DataPaymentType();

        public override PaymentTypeDeclaredItems ToDomainModelCore(PaymentType viewModel)
        {
            // Payment codes go across unchanged; DataPaymentType turns them into names only for
            // HTML.
            return new PaymentTypeDeclaredItems { Include = viewModel.Include, Types = viewModel.Types };
        }

        public override PaymentType ToViewModelCore(PaymentTypeDeclaredItems domainModel)
        {
            return new PaymentType { Include = domainModel.Include, Types = domainModel.Types };
        }

        public override string ToHtmlCore(PaymentType vo) { return _data.ToHtmlCore(vo); }
    }

    public class DataDgContentOfCustomsItem : DataHelper<DgContentDeclaredItems, DgContentVo>
    {
        private readonly DataDgContent _data = new DataDgContent();

        public override DgContentDeclaredItems ToDomainModelCore(DgContentVo viewModel)
        {
            // The view model passes through DataDgContent first, so its conversion of the
            // dangerous-goods flag and list is kept.
            var d = _data.ToDomainModelCore(viewModel);
            return new DgContentDeclaredItems { Include = d.Include, HasDgContent = d.HasDgContent, DgContents = d.DgContents };
        }

        public override DgContentVo ToViewModelCore(DgContentDeclaredItems domainModel)
        {
            // HasDgContent and DgContents are rebuilt into a DgContent so DataDgContent produces
            // the view model.
            return _data.ToViewModelCore(new DgContent { Include = domainModel.Include, HasDgContent = domainModel.HasDgContent, DgContents = domainModel.DgContents });
        }

        public override string ToHtmlCore(DgContentVo vo) { return _data.ToHtmlCore(vo); }
    }

    public class DataAccountOfCustomsItem : DataHelper<SpAccountDeclaredItems, SpAccountVo>
    {
        private readonly DataAccount _data = new DataAccount();

        public override SpAccountDeclaredItems ToDomainModelCore(SpAccountVo viewModel)
        {
            // Same route as the customer adapter: DataAccount converts, then Include and Accounts
            // are copied over.
            var d = _data.ToDomainModelCore(viewModel);
            return new SpAccountDeclaredItems { Include = d.Include, Accounts = d.Accounts };
        }

        public override SpAccountVo ToViewModelCore(SpAccountDeclaredItems domainModel)
        {
            return _data.ToViewModelCore(new SpAccount { Include = domainModel.Include, Accounts = domainModel.Accounts });
        }

        public override string ToHtmlCore(SpAccountVo vo) { return _data.ToHtmlCore(vo); }
    }
}
