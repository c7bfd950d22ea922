using Common.DBUtility;
using GalvaDex.Model.Garmerex;

namespace GalvaDex.BLL.Express
{
    /// <summary>
    /// Audit contract for orders: fetch, pass, reject, re-audit, keep-alive and listing.
    /// </summary>
    public interface Iffa_express_auditBLL
    {
        /// <summary>
        /// 审核重置，获得一条新的审核
        /// 更新待审核缓存
        /// </summary>
        /// <returns>put any element indicate false, any element indicate true,
        /// empty indicate no auditing order <returns></returns>
        express_audit GetAuditOrder(xml.Express.audit_conditon condiction);

        /// <summary>
        /// 按理由重审
        /// </summary>
        /// <param name="audit_user_id"></param>
        /// <param name="audit_id"></param>
        /// <param name="cnum"></param>
        /// <returns></returns>
        express_audit ReAudit(int audit_user_id, int audit_id = 0, string cnum = null);
        /// <summary>
        /// 审核重置，完成当前审核
        /// 更新待审核缓存
        /// </summary>
        /// <returns>是：成功返回单号。否：返回null<returns></returns>
        string Ok(int id, int irid, int user_id, string fullName);

        /// <summary>
        /// Rejects an audit with a message and returns a string result; the parameters mirror Ok,
        /// plus cnum and the message.
        /// </summary>
        string No(int audit_id, string cnum, int irid, int uid, string fullName, string message);
        /// <summary>
        /// Marks an audit as still held by the given user.
        /// </summary>
        void KeepOnLine(int audit_id, int auditing_user_id);

        /// <summary>
        /// 获取审核列表
        /// </summary>
        /// <returns></returns>
        PagedList<audit_summary> GetList(
            int pageCurrent,
            int pageSize,
            xml.Express.audit_conditon audit_conditon,
            string filedOrder);
    }
}
