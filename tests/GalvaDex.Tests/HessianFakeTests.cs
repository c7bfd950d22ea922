/*
 * Registers an in-process creator for Hessian proxies, then calls Update and GetList through a
 * proxy and checks that a change made by one call shows in the next. The finally block restores
 * the default registrations, so other tests get the usual creator again.
 */
using System.Collections.Generic;
using System.Linq;
using GalvaDex.BLL.parcel;
using GalvaDex.Model.parcel;
using GalvaDex.WebService.Utility;
using HessianCSharp.client.Extensions;
using HessianCSharp.client.Tests;
using Xunit;

namespace GalvaDex.Tests
{
    /// <summary>
    /// A service call through the project's own fake creator: Hessian.Create gives the proxy, the
    /// call is encoded, answered by the skeleton over the implementation below and decoded.
    /// </summary>
    public class HessianFakeTests
    {
        public class ClassBLL : Iop_classBLL
        {
            /// <summary>
            /// Static, so every call that the skeleton dispatches sees the same rows; an Update
            /// made in one call is what GetList returns in the next.
            /// </summary>
            private static readonly List<op_sclass> Rows = new List<op_sclass>
            {
                new op_sclass { pkey = "P1", pdescr = "Parcel", Weight_Min = 0.5m, Weight_Max = 30m },
            };

            public List<op_sclass> GetList(string strWhere)
            {
                return Rows;
            }

            public int Update(op_sclass model)
            {
                // Rows are matched on pkey only. With no match nothing changes and 0 is returned,
                // as the NONE call expects; on a match the stored object is replaced by the
                // decoded one, so its decimal and bool values show whether decoding kept them.
                var row = Rows.FirstOrDefault(r => r.pkey == model.pkey);
                if (row == null) return 0;
                Rows[Rows.IndexOf(row)] = model;
                return 1;
            }
        }

        [Fact]
        public void HessianCall_ThroughFakeCreator_ReachesInProcessImplementation()
        {
            HttpUtils.ApiBaseAddress = "127.0.0.1:8099";
            Locator.Current.Register<ICHessianCreator>(() => new CHessianFakeCreator());
            try
            {
                var bll = Hessian.Create<Iop_classBLL>();

                Assert.Equal(1, bll.Update(new op_sclass { pkey = "P1", pdescr = "Parcel NL", Weight_Min = 1.25m, Weight_Max = 20m, Void_Flag = true }));
                Assert.Equal(0, bll.Update(new op_sclass { pkey = "NONE" }));

                var row = bll.GetList(null).Single();
                Assert.Equal("Parcel NL", row.pdescr);
                Assert.Equal(1.25m, row.Weight_Min);
                Assert.True(row.Void_Flag);
            }
            finally
            {
                Locator.RegisterDefaults(Locator.Current);
            }
        }
    }
}
