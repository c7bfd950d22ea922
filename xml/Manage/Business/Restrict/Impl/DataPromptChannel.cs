using GalvaDex.WebService.Utility;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using GalvaDex.Model.Business;
using GalvaDex.Model.Manage.Business.Restrict;

namespace xml.Manage.Business.Restrict.Impl
{
	//邮路限定数据帮助类
	public class DataPromptChannel : DataHelper<PromptChannel,PromptChannelVo>
	{
		 private GalvaDex.BLL.Business.Iffa_sp_channelBLL _ffa_sp_channelBLL = GalvaDex.WebService.Utility.Hessian.Create<GalvaDex.BLL.Business.Iffa_sp_channelBLL>();//邮路

		#region 转换

		public override PromptChannel ToDomainModelCore(PromptChannelVo viewModel)
		{
			// Requires viewModel.Channels to be non-null.
			return new PromptChannel
				{
					Include = viewModel.Include,
					ChannelCodes = viewModel.Channels.Select(x => x.channel_code).ToList()
				};
		}

		public override PromptChannelVo ToViewModelCore(PromptChannel domainModel)
		{
			PromptChannelVo vo = new PromptChannelVo();

			//处理是否包含
			vo.Include = domainModel.Include;

			//处理邮路
			if (domainModel.ChannelCodes != null)
			{
				//获取邮路
				List<ffa_sp_channel_dto> channels = _ffa_sp_channelBLL.GetChannelByChannelCodes(domainModel.ChannelCodes);

				//按FIlter指明的顺序来排序
				channels = channels.OrderBy(x => domainModel.ChannelCodes.IndexOf(x.channel_code)).ToList();

				// Channels are ordered by each code's index in ChannelCodes, so codes [B, A] give
				// [B, A] whatever order the service returns.
				vo.Channels = channels;
			}
			// With null ChannelCodes, Channels stays null, and ToHtmlCore then returns an empty
			// string.
			return vo;
		}

		#endregion

		public override string ToHtmlCore(PromptChannelVo vo)
		{
			StringBuilder sb = new StringBuilder();

			if (vo?.Channels == null)
			{
				return sb.ToString();
			}

			// Two channels give "[sp1]ch1, [sp2]ch2".
			var str = string.Join(", ", vo.Channels.Select(x =>
				"[" + x.sp_name + "]" + x.channel_name));

			// A red tag always follows the list, holding the marker text only when Include is
			// false.
			sb.Append("<color=#064780>" + str + "</color>");

			// 之外
			sb.Append(" <color=red>" + (vo.Include ? "" : "之外") + "</color>");

			return sb.ToString();
		}
	}

	/// <summary>
	/// 邮路限定条件VO
	/// </summary>
	public class PromptChannelVo
	{
		/// <summary>
		/// 是否包含
		/// </summary>
		public bool Include { set; get; }

		/// <summary>
		/// 邮路集合
		/// </summary>
		public List<ffa_sp_channel_dto> Channels { set; get; }
	}

}
