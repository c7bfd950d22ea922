/*
 * Tests the restriction model layer mostly without the rule dialogs. It covers how the two
 * condition collections register their conditions and editors, and the converters between stored
 * domain conditions and editor view models. It also covers the HTML summaries and the editors' own
 * validation. The converters resolve codes and ids against server data, so expected names and ids
 * depend on seeded records. One test also checks that the prompt country editor starts from the
 * full country list every time it is created.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using GalvaDex.Model.Garmerex;
using GalvaDex.Model.Manage.Business.Restrict;
using xml.Manage.Business.Restrict.Impl;
using xml.Manage.Business.Restrict.Models;
using Xunit;

namespace Business.Tests
{
    /// <summary>
    /// Runs serially with the other "server" classes because the converters query the same server.
    /// </summary>
    [Collection("server")]
    public class RestrictTests
    {
        [Fact]
        public void Collections_register_their_conditions_with_converters_and_editors()
        {
            var product = new RestrictCollection();
            // The product collection registers 13 conditions and the declared-item one 12, which
            // lacks Caccount; adding or removing a condition changes these counts.
            Assert.Equal(13, product.Count);
            Assert.Equal("指定产品", product[0].Label);
            // Index 2 depends on registration order, so reordering the conditions breaks this
            // assertion.
            Assert.Equal("Caccount", product[2].Property.Name);
            Assert.IsType<frmCountry>(product.Single(i => i.Property.Name == "Country").CreateView());
            Assert.IsType<frmPaymentType>(product.Single(i => i.Property.Name == "DutyPaymentType").CreateView());

            var declared = new DeclaredItemRestrictionCollection();
            Assert.Equal(12, declared.Count);
            Assert.DoesNotContain(declared, i => i.Property.Name == "Caccount");
            Assert.IsType<frmSpAccountDeclaredItems>(declared.Single(i => i.Property.Name == "SpAccount").CreateView());
        }

        [Fact]
        public void Country_condition_round_trips_through_server_places_and_its_editor()
        {
            var collection = new RestrictCollection();
            var item = collection.Single(i => i.Property.Name == "Country");
            var condition = new RestrictProductCondition { Country = new Country { Include = false, CountryCodes = new List<string> { "US", "GB" } } };

            // The converter turns the stored code list into sys_place objects and keeps the stored
            // order: US, then GB.
            var vo = (CountryVo)item.DataHelper.ToViewModel(condition.Country);
            Assert.Equal(new[] { "US", "GB" }, vo.Countrys.Select(c => c.ccode).ToArray());
            // Include false renders the summary as an exclusion, ending with 之外 inside the closing
            // colour tag.
            Assert.EndsWith("之外</color>", collection.ToHtml(condition, item));

            using (var editor = new frmCountry())
            {
                editor.Show();
                editor.SetData(vo);
                var back = (Country)item.DataHelper.ToDomainModel(editor.GetData());
                Assert.False(back.Include);
                Assert.Equal(new[] { "US", "GB" }, back.CountryCodes.ToArray());
            }
        }

        [Fact]
        public void Moving_a_country_in_one_prompt_leaves_every_country_in_the_next_prompt()
        {
            int all;
            using (var first = new frmPromptCountry())
            {
                first.Show();
                // DoEvents lets loading finish, so the left grid holds the full list before it is
                // counted.
                Application.DoEvents();
                all = ((BindingList<sys_place>)Ui.Field<GridControl>(first, "dgvLeft").DataSource).Count;
                var left = Ui.Field<GridView>(first, "gridView1");
                left.FocusedRowHandle = 0;
                left.SelectRow(0);
                // Moving one country to the right must leave exactly one row in the right grid of
                // this instance.
                Ui.Call(first, "btnToRight_Click", null, null);
                Assert.Single((BindingList<sys_place>)Ui.Field<GridControl>(first, "dgvRight").DataSource);
            }
            using (var second = new frmPromptCountry())
            {
                // A second instance, never shown, must still list every country on the left, so
                // the first instance's move must not shrink the list a new editor starts from.
                Assert.Equal(all, ((BindingList<sys_place>)Ui.Field<GridControl>(second, "dgvLeft").DataSource).Count);
            }
        }

        [Fact]
        public void Declared_item_conditions_read_sender_accounts_customers_and_cell_types_from_the_server()
        {
            var accounts = (SpAccountVo)new DataAccountOfCustomsItem().ToViewModel(new SpAccountDeclaredItems { Include = true, Accounts = new List<string> { "630123456", "1Y2345" } });
            Assert.Equal(new[] { "630123456", "1Y2345" }, accounts.Accounts.Select(a => a.account).ToArray());
            // Resolved accounts get a bracketed provider prefix and are joined with a comma and a
            // space, in the stored order.
            Assert.Equal("<color=#064780>[DHL]630123456, [UPS]1Y2345</color> <color=red></color>", new DataAccountOfCustomsItem().ToHtml(accounts));

            var customers = (CustomerVo)new DataCustomerOfCustomsItem().ToViewModel(new CustomerDeclaredItems { Include = true, CompanyIds = new List<int> { 1 } });
            // Company id 1 and customer account C002 have to exist in the seed data for these
            // lookups to resolve.
            Assert.Equal(1, customers.Companys.Single().id);
            var caccounts = (CaccountVo)new DataCaccount().ToViewModel(new Caccount { Include = true, Caccounts = new List<string> { "C002" } });
            Assert.Equal("DEMO CUSTOMER TWO", caccounts.Caccounts.Single().cunitnamee);

            var dg = new DataDgContentOfCustomsItem();
            var dgVo = (DgContentVo)dg.ToViewModel(new DgContentDeclaredItems { Include = true, HasDgContent = true, DgContents = new List<string> { "PI966" } });
            Assert.Equal("PI966", dgVo.DgContents.Single().type);
            var dgBack = (DgContentDeclaredItems)dg.ToDomainModel(dgVo);
            // HasDgContent survives the trip back from the view model to the domain condition.
            Assert.True(dgBack.HasDgContent);
        }

        [Fact]
        public void Editors_refuse_an_empty_choice_and_a_reversed_range()
        {
            using (var prompt = new frmPromptCountry())
            {
                prompt.Show();
                // With nothing chosen yet, OK is refused with a single prompt.
                var texts = Ui.Answering(() => Ui.Call(prompt, "btnOk_Click", null, null));
                Assert.Equal(new[] { "请选择国家!" }, texts);
                prompt.SetData(new PromptCountryVo { Include = true, Countrys = new List<sys_place> { new sys_place { ccode = "US", carea = "美国" } } });
                var vo = (PromptCountryVo)prompt.GetData();
                Assert.Equal("US", vo.Countrys.Single().ccode);
                Assert.Equal(new[] { "US" }, new DataPromptCountry().ToDomainModelCore(vo).CountryCodes.ToArray());
            }
            using (var weight = new frmWeight())
            {
                // Min 5 above Max 1 is refused at OK; SetData alone is enough here, without
                // showing the form.
                weight.SetData(new Weight { Include = true, Min = 5, Max = 1 });
                var texts = Ui.Answering(() => Ui.Call(weight, "btnOk_Click", null, null));
                Assert.Equal(new[] { "最小值不能大于最大值!" }, texts);
            }
        }
    }
}
