// Stand-in for the company server (not in the tree): Iffa_express_auditBLL. The audit queue is ffa_express_audit
// (status 0 waiting, 2 passed, -1 rejected) over the shipment records in client_rec. Taking an order holds it for the
// auditor for three minutes; a held order is not given to another auditor until the hold runs out.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Dapper;
using GalvaDex.BLL.Express;
using GalvaDex.Model.Garmerex;
using xml.Express;

namespace Server.Services.PreAlert
{
    [Serves(typeof(Iffa_express_auditBLL))]
    public class ffa_express_auditBLL_PreAlert
    {
        internal const int HoldMinutes = 3;

        private static string Now() => DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

        /// <summary>
        /// 取下一张待审核单：按条件（单号优先）取状态 0、未作废、未被他人占用的最早一张（下一张：id 大于上一张），占用给审核人
        /// </summary>
        public express_audit GetAuditOrder(audit_conditon condiction)
        {
            if (condiction == null) return new express_audit { error_message = "审核条件不能为空" };
            using (var db = Db.Open())
            {
                var where = new List<string>
                {
                    "a.status = 0", "IFNULL(a.void_flag, 0) = 0",
                    "(IFNULL(a.auditing_user_id, 0) = 0 OR a.auditing_user_id = @audit_user_id OR IFNULL(a.auditing_expired_time, '') < @now)"
                };
                var p = new DynamicParameters();
                p.Add("audit_user_id", condiction.audit_user_id);
                p.Add("now", Now());
                if (!string.IsNullOrWhiteSpace(condiction.cnum))
                {
                    where.Add("r.cnum = @cnum");
                    p.Add("cnum", condiction.cnum.Trim());
                }
                else
                {
                    if (condiction.last_audit_id > 0) { where.Add("a.id > @last_audit_id"); p.Add("last_audit_id", condiction.last_audit_id); }
                    if (!string.IsNullOrWhiteSpace(condiction.ckey)) { where.Add("IFNULL(k.ckey, k.crmtkind) = @ckey"); p.Add("ckey", condiction.ckey); }
                    if (condiction.create_user_id > 0) { where.Add("a.create_user_id = @create_user_id"); p.Add("create_user_id", condiction.create_user_id); }
                    if (!string.IsNullOrWhiteSpace(condiction.reciver_country_code)) { where.Add("r.ccountry = @country"); p.Add("country", condiction.reciver_country_code); }
                    if (condiction.declared_value_min > 0) { where.Add("r.idvalue >= @vmin"); p.Add("vmin", condiction.declared_value_min); }
                    if (condiction.declared_value_max > 0) { where.Add("r.idvalue <= @vmax"); p.Add("vmax", condiction.declared_value_max); }
                    if (!string.IsNullOrWhiteSpace(condiction.product_code)) { where.Add("r.cemskind = @product_code"); p.Add("product_code", condiction.product_code); }
                    if (condiction.icid > 0) { where.Add("r.icid = @icid"); p.Add("icid", condiction.icid); }
                    if (condiction.create_time_min > DateTime.MinValue) { where.Add("r.dsysdate >= @tmin"); p.Add("tmin", condiction.create_time_min.ToString("yyyy-MM-dd HH:mm:ss")); }
                    if (condiction.create_time_max > DateTime.MinValue) { where.Add("r.dsysdate <= @tmax"); p.Add("tmax", condiction.create_time_max.ToString("yyyy-MM-dd 23:59:59")); }
                    if (condiction.caddrfroms != null && condiction.caddrfroms.Count > 0) { where.Add("r.caddrfrom IN @caddrfroms"); p.Add("caddrfroms", condiction.caddrfroms); }
                    // 1 只取有上个审核员的（曾被取过的），2 只取无上个审核员的
                    if (condiction.acquire_type == 1) where.Add("IFNULL(a.auditing_user_id, 0) <> 0");
                    if (condiction.acquire_type == 2) where.Add("IFNULL(a.auditing_user_id, 0) = 0");
                }
                int? id = db.ExecuteScalar<int?>("SELECT a.id FROM ffa_express_audit a JOIN client_rec r ON r.irid = a.irid LEFT JOIN ems_kind k ON k.cemskind = r.cemskind WHERE "
                    + string.Join(" AND ", where) + " ORDER BY a.id LIMIT 1", p);
                if (id == null) return new express_audit();
                db.Execute("UPDATE ffa_express_audit SET auditing_user_id = @uid, auditing_expired_time = @until WHERE id = @id",
                    new { uid = condiction.audit_user_id, until = DateTime.Now.AddMinutes(HoldMinutes).ToString("yyyy-MM-dd HH:mm:ss"), id });
                return Load(db, id.Value);
            }
        }

        /// <summary>重新审核：审核人自己审过的单放回待审核并交给他</summary>
        public express_audit ReAudit(int audit_user_id, int audit_id = 0, string cnum = null)
        {
            using (var db = Db.Open())
            {
                int? id = audit_id > 0 ? audit_id
                    : db.ExecuteScalar<int?>("SELECT a.id FROM ffa_express_audit a JOIN client_rec r ON r.irid = a.irid WHERE r.cnum = @cnum ORDER BY a.id DESC LIMIT 1", new { cnum });
                int n = id == null ? 0 : db.Execute("UPDATE ffa_express_audit SET status = 0, message = NULL, auditing_user_id = @audit_user_id, auditing_expired_time = @until WHERE id = @id AND IFNULL(void_flag, 0) = 0",
                    new { audit_user_id, until = DateTime.Now.AddMinutes(HoldMinutes).ToString("yyyy-MM-dd HH:mm:ss"), id });
                if (n == 0) return new express_audit { error_message = "审核记录不存在：" + (audit_id > 0 ? audit_id.ToString() : cnum) };
                return Load(db, id.Value);
            }
        }

        /// <summary>审核通过；成功返回空，否则返回原因</summary>
        public string Ok(int id, int irid, int user_id, string fullName)
        {
            return Finish(id, irid, user_id, fullName, 2, null);
        }

        /// <summary>审核不通过（记录原因并登记为问题件）；成功返回空，否则返回原因</summary>
        public string No(int audit_id, string cnum, int irid, int uid, string fullName, string message)
        {
            if (string.IsNullOrWhiteSpace(message)) return "请填写不通过原因";
            string result = Finish(audit_id, irid, uid, fullName, -1, message);
            if (!string.IsNullOrEmpty(result)) return result;
            using (var db = Db.Open())
            {
                db.Execute("INSERT INTO system_oa_client_rec_error (cnum, errortype, content, content_date, addname, cunitname, sstate, irid) " +
                    "SELECT cnum, '审核不通过', @message, @now, @fullName, cunitname, '未处理', irid FROM client_rec WHERE irid = @irid",
                    new { message, now = Now(), fullName, irid });
            }
            return null;
        }

        /// <summary>延长审核人对单的占用</summary>
        public void KeepOnLine(int audit_id, int auditing_user_id)
        {
            using (var db = Db.Open())
            {
                db.Execute("UPDATE ffa_express_audit SET auditing_expired_time = @until WHERE id = @audit_id AND auditing_user_id = @auditing_user_id AND status = 0",
                    new { audit_id, auditing_user_id, until = DateTime.Now.AddMinutes(HoldMinutes).ToString("yyyy-MM-dd HH:mm:ss") });
            }
        }

        private static string Finish(int id, int irid, int user_id, string fullName, int status, string message)
        {
            using (var db = Db.Open())
            {
                var row = db.Query("SELECT status, auditing_user_id, auditing_expired_time FROM ffa_express_audit WHERE id = @id AND irid = @irid AND IFNULL(void_flag, 0) = 0", new { id, irid }).FirstOrDefault();
                if (row == null) return "审核记录不存在：" + id;
                if ((long)row.status != 0) return "此单已审核";
                if (row.auditing_user_id != null && (long)row.auditing_user_id != 0 && (long)row.auditing_user_id != user_id
                    && string.CompareOrdinal((string)row.auditing_expired_time ?? "", Now()) > 0)
                    return "此单正由其他审核员审核";
                db.Execute("UPDATE ffa_express_audit SET status = @status, message = @message, audit_user_id = @user_id, audit_user = @fullName, audit_time = @now, auditing_user_id = 0 WHERE id = @id",
                    new { status, message, user_id, fullName, now = Now(), id });
                return null;
            }
        }

        /// <summary>审核单的全部内容：记录、服务类型、问题记录</summary>
        private static express_audit Load(IDbConnection db, int id)
        {
            var rec = db.Query<client_rec_audit>(
                "SELECT r.*, a.id AS audit_id, a.cserviceno AS audit_cserviceno, a.status, a.auditing_user_id, a.auditing_expired_time, @now AS now_time, " +
                "u.RealName AS create_user, c.cunitname AS customer, IFNULL(k.ckey, k.crmtkind) AS ckey " +
                "FROM ffa_express_audit a JOIN client_rec r ON r.irid = a.irid LEFT JOIN tb_users u ON u.id = a.create_user_id " +
                "LEFT JOIN client_arc c ON c.icid = r.icid LEFT JOIN ems_kind k ON k.cemskind = r.cemskind WHERE a.id = @id",
                new { id, now = Now() }).FirstOrDefault();
            if (rec == null) return new express_audit();
            return new express_audit
            {
                client_rec = rec,
                ems_kind = db.Query<global::Model.Garmerex.ems_kind>("SELECT * FROM ems_kind WHERE cemskind = @cemskind", new { rec.cemskind }).FirstOrDefault(),
                system_client_errors = db.Query<system_oa_client_rec_error_dto>("SELECT * FROM system_oa_client_rec_error WHERE irid = @irid OR cnum = @cnum ORDER BY id", new { rec.irid, rec.cnum }).ToList(),
            };
        }
    }
}
