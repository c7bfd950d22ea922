/*
 * Converts a channel restriction between its stored form (an include flag plus channel codes) and
 * a view form holding full channel records, and renders the view form as markup. Domain-to-view
 * fetches the records through a remote BLL proxy and reorders them to match the stored code order,
 * while view-to-domain keeps only the codes.
 */
using GalvaDex.Model.Business;
using GalvaDex.Model.Manage.Business.Restrict;
using GalvaDex.WebService.Utility;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace xml.Manage.Business.Restrict.Impl
{

    public class DataChannel : DataHelper<Channel, ChannelVo>
    {
        /// <summary>
        /// Proxy is created once per instance via Hessian.Create and is used only by
        /// ToViewModelCore.
        /// </summary>
        private GalvaDex.BLL.Business.Iffa_sp_channelBLL _ffa_sp_channelBLL = Hessian.Create<GalvaDex.BLL.Business.Iffa_sp_channelBLL>();
        public override Channel ToDomainModelCore(ChannelVo viewModel)
        {
            return new Channel()
            {
                Include = viewModel.Include,
                ChannelCodes = viewModel.Channels.Select(x => x.channel_code).ToList()
            };
        }

        public override ChannelVo ToViewModelCore(Channel domainModel)
        {
            var result = new ChannelVo();
            result.Include = domainModel.Include;
            if (domainModel.ChannelCodes != null)
            {
                var channels = this._ffa_sp_channelBLL.GetChannelByChannelCodes(domainModel.ChannelCodes);
                // Sorts fetched channels by their code's position in ChannelCodes, e.g. codes [B,
                // A] returned as A, B become B, A; a returned code absent from the list gets -1
                // and sorts first.
                channels = channels.OrderBy(x => domainModel.ChannelCodes.IndexOf(x.channel_code)).ToList();
                result.Channels = channels;
            }
            return result;
        }

        public override string ToHtmlCore(ChannelVo vo)
        {
            StringBuilder sb = new StringBuilder();
            // A null view model or null channel list yields an empty string.
            if (vo?.Channels == null)
            {
                return sb.ToString();
            }
            sb.Append($@"<color=#064780>{string.Join(", ", vo.Channels.Select(x => $"[{x.sp_name}]" + x.channel_name))}</color>");
            // The red tag carries the "之外" suffix only when Include is false; otherwise it is
            // empty.
            sb.Append(" <color=red>" + (vo.Include ? "" : "之外") + "</color>");
            return sb.ToString();

        }
    }

    public class ChannelVo
    {
        public bool Include { get; set; }
        public List<ffa_sp_channel_dto> Channels { get; set; }
    }
}
