/*
 * Converts a customs item's channel restriction between two forms and renders it as colored
 * markup. The domain form holds channel codes and the view form holds full channel records; both
 * carry the same Include flag. The domain-to-view path looks the channel records up through a
 * remote business service.
 */
using GalvaDex.BLL.Business;
using GalvaDex.Model.Business;
using GalvaDex.Model.Manage.Business.Restrict;
using GalvaDex.WebService.Utility;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace xml.Manage.Business.Restrict.Impl
{
    public class DataChannelOfCustomsItem : DataHelper<ChannelDeclaredItems, ChannelVoOfCustomsItem>
    {
        /// <summary>
        /// Service proxy used only by ToViewModelCore to turn channel codes into channel records.
        /// </summary>
        private readonly Iffa_sp_channelBLL _ffa_sp_channelBLL = Hessian.Create<Iffa_sp_channelBLL>();

        /// <summary>
        /// Keeps only each channel's code, in list order; every other field of the records is
        /// dropped.
        /// </summary>
        public override ChannelDeclaredItems ToDomainModelCore(ChannelVoOfCustomsItem viewModel)
        {
            return new ChannelDeclaredItems
                   {
                       Include = viewModel.Include,
                       ChannelCodes = viewModel.Channels.Select(x => x.channel_code).ToList()
                   };
        }

        public override ChannelVoOfCustomsItem ToViewModelCore(ChannelDeclaredItems domainModel)
        {
            ChannelVoOfCustomsItem vm = new ChannelVoOfCustomsItem();
            vm.Include = domainModel.Include;
            // With null codes Channels stays unset, which ToHtmlCore renders as an empty string.
            if (domainModel.ChannelCodes != null)
            {
                // The IndexOf sort restores the caller's code order whatever order the service
                // returns. For example, codes [B, A] give record B then A.
                List<ffa_sp_channel_dto> channelList = _ffa_sp_channelBLL.GetChannelByChannelCodes(domainModel.ChannelCodes);
                //保持顺序，前台展示会列表数据
                channelList = channelList
                             .OrderBy(x => domainModel.ChannelCodes.IndexOf(x.channel_code))
                             .ToList();
                vm.Channels = channelList;
            }

            return vm;
        }

        public override string ToHtmlCore(ChannelVoOfCustomsItem vo)
        {
            StringBuilder sb = new StringBuilder();
            if (vo?.Channels == null)
            {
                return sb.ToString();
            }

            // Each channel renders as sp_name in brackets, then channel_name, joined by commas,
            // e.g. "[X]Y, [Z]W".
            sb.Append(
                "<color=#064780>" +
                string.Join(", ", vo.Channels.Select(x => "["+x.sp_name+"]" + x.channel_name)) +
                "</color>");

            // The red text is non-empty only when Include is false; when it is true an empty red
            // tag is still appended.
            sb.Append(" <color=red>" + (vo.Include ? "" : "之外") + "</color>");

            return sb.ToString();
        }
    }

    public class ChannelVoOfCustomsItem
    {
        public bool Include { get; set; }

        public List<ffa_sp_channel_dto> Channels { get; set; }
    }
}
