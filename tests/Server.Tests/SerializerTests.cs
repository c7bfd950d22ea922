/*
 * Sends calls through the Hessian library in memory, with no network: the client-side writer
 * encodes a call, CHessianSkeleton runs it against EchoService, and the reply is decoded as the
 * method's return type. The theory runs once with Hessian 2 and once with Hessian 1. Most service
 * methods return their argument, so a value that comes back equal has survived both encoding and
 * decoding. Cases cover models, shared references, maps, integer and byte-array edges, nullable
 * enums, DataSets, Task returns, overloads and faults.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using GalvaDex.Model;
using GalvaDex.Model.Company;
using HessianCSharp.io;
using HessianCSharp.server;
using Xunit;

namespace Server.Tests
{
    /// <summary>
    /// The skeleton dispatches on this interface, so a call's method name and arguments must match
    /// one of these signatures.
    /// </summary>
    public interface IEchoService
    {
        ffa_company Company(ffa_company company);
        List<tb_users_dto> Users(IEnumerable<tb_users_dto> users);
        Dictionary<int, string> Map(Dictionary<int, string> map);
        int[] Ints(int[] ints);
        byte[] Bytes(byte[] bytes);
        DayOfWeek? Day(DayOfWeek? day);
        DataTable Table(DataTable table);
        DataSet Set(DataSet set);
        Task<decimal> Sum(List<decimal> values);
        /// <summary>
        /// Pick is overloaded; the test reaches the one-argument form both by its plain name with a
        /// string and by the name Pick__1.
        /// </summary>
        string Pick();
        string Pick(string name);
        string Fail(string message);
    }

    public class EchoService : IEchoService
    {
        public ffa_company Company(ffa_company company) { return company; }
        public List<tb_users_dto> Users(IEnumerable<tb_users_dto> users) { return users.ToList(); }
        public Dictionary<int, string> Map(Dictionary<int, string> map) { return map; }
        public int[] Ints(int[] ints) { return ints; }
        public byte[] Bytes(byte[] bytes) { return bytes; }
        public DayOfWeek? Day(DayOfWeek? day) { return day; }
        public DataTable Table(DataTable table) { return table; }
        public DataSet Set(DataSet set) { return set; }
        /// <summary>
        /// Returns a Task; the test reads the reply as Task&lt;decimal&gt; and awaits it.
        /// </summary>
        public Task<decimal> Sum(List<decimal> values) { return Task.Run(() => values.Sum()); }
        public string Pick() { return "none"; }
        public string Pick(string name) { return "one:" + name; }
        /// <summary>
        /// Throws so the test can check that the fault reply carries the service's exception.
        /// </summary>
        public string Fail(string message) { throw new ArgumentException(message); }
    }

    public class SerializerTests
    {
        /// <summary>A call written by the client side, run by the skeleton, and its reply read back as the method's return type.</summary>
        private static object Call(bool hessian1, string method, Type returnType, params object[] args)
        {
            var request = new MemoryStream();
            (hessian1 ? (AbstractHessianOutput)new CHessianOutput(request) : new CHessian2Output(request)).Call(method, args);
            // Rewinding is needed because the skeleton reads the request from the stream's current
            // position.
            request.Position = 0;
            var reply = new MemoryStream();
            new CHessianSkeleton(typeof(IEchoService), new EchoService()).invoke(request, reply);
            reply.Position = 0;
            // A first byte of 'H' means the reply is read as Hessian 2, any other as Hessian 1;
            // the two bytes after it are skipped so ReadReply starts after them.
            int code = reply.ReadByte();
            reply.ReadByte();
            reply.ReadByte();
            return code == 'H' ? new CHessian2Input(reply).ReadReply(returnType) : new CHessianInput(reply).ReadReply(returnType);
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public async Task Values_of_the_models_survive_a_call_and_its_reply(bool hessian1)
        {
            // The 120 milliseconds check that time precision survives the round trip.
            var created = new DateTime(2024, 3, 5, 14, 30, 15, 120);
            // The name holds CJK text, an emoji that takes two UTF-16 units, and 40000 more
            // characters, so long and non-ASCII strings must come back unchanged.
            var company = new ffa_company { id = 7, caccount = "C0007", name = "公司 \U0001F4E6 " + new string('x', 40000), credit_amount = 1234.5678m, balance_amount = null, disable_shipping = true, create_time = created };
            var back = (ffa_company)Call(hessian1, "Company", typeof(ffa_company), company);
            Assert.Equal(company.name, back.name);
            Assert.Equal(1234.5678m, back.credit_amount);
            Assert.Null(back.balance_amount);
            Assert.True(back.disable_shipping);
            Assert.Equal(created, back.create_time);

            var user = new tb_users_dto { id = 5, UserName = "u", ApiKey = Guid.NewGuid(), state = 1, addDate = created };
            var users = (List<tb_users_dto>)Call(hessian1, "Users", typeof(List<tb_users_dto>), new List<tb_users_dto> { user, user });
            Assert.Equal(user.ApiKey, users[1].ApiKey);
            Assert.True(users[1].isforbidden);
            // The same object sent twice comes back as one shared instance, so references are kept
            // and not copied.
            Assert.Same(users[0], users[1]);

            var map = (Dictionary<int, string>)Call(hessian1, "Map", typeof(Dictionary<int, string>), new Dictionary<int, string> { { 1, "a" }, { 300000, "b" } });
            Assert.Equal("b", map[300000]);
            // The values sit on the edges of Hessian 2's compact integer forms: one byte covers
            // -16 to 47, two bytes -2048 to 2047, three bytes -262144 to 262143.
            Assert.Equal(new[] { -17, 0, 47, 2048, 262144, int.MinValue }, (int[])Call(hessian1, "Ints", typeof(int[]), new[] { -17, 0, 47, 2048, 262144, int.MinValue }));
            // 70000 bytes is more than a 16-bit length can hold, so the array cannot go out in a
            // single chunk.
            var bytes = Enumerable.Range(0, 70000).Select(i => (byte)i).ToArray();
            Assert.Equal(bytes, (byte[])Call(hessian1, "Bytes", typeof(byte[]), bytes));
            Assert.Equal(DayOfWeek.Friday, (DayOfWeek?)Call(hessian1, "Day", typeof(DayOfWeek?), DayOfWeek.Friday));
            // An explicit object array passes one null argument; a bare null would make args
            // itself null.
            Assert.Null(Call(hessian1, "Day", typeof(DayOfWeek?), new object[] { null }));

            var table = new DataTable("t");
            table.Columns.Add("admin_id", typeof(int));
            table.Columns.Add("name", typeof(string));
            table.Columns.Add("amount", typeof(decimal));
            table.Rows.Add(809, "示例", 1.5m);
            // A DataTable stores a null cell as DBNull.Value, so both empty cells are DBNull
            // before the table is sent.
            table.Rows.Add(810, null, DBNull.Value);
            var set = new DataSet();
            set.Tables.Add(table);
            var readSet = (DataSet)Call(hessian1, "Set", typeof(DataSet), set);
            var readTable = readSet.Tables[0];
            Assert.Equal(810, readTable.Rows[1]["admin_id"]);
            Assert.Equal(1.5m, readTable.Rows[0]["amount"]);
            Assert.Equal(DBNull.Value, readTable.Rows[1]["name"]);

            var sum = (Task<decimal>)Call(hessian1, "Sum", typeof(Task<decimal>), new List<decimal> { 0.1m, 0.2m });
            // In decimal, 0.1 + 0.2 is exactly 0.3, so the awaited sum can be compared exactly.
            Assert.Equal(0.3m, await sum);
            Assert.Equal("none", Call(hessian1, "Pick", typeof(string)));
            // The same name with one string argument reaches the overload that takes a name.
            Assert.Equal("one:x", Call(hessian1, "Pick", typeof(string), "x"));
            Assert.Equal("one:y", Call(hessian1, "Pick__1", typeof(string), "y"));

            // A fault reply is raised as CHessianException with FaultWrapper set, and the
            // service's ArgumentException and its message are kept as the inner exception.
            var fault = Assert.Throws<CHessianException>(() => Call(hessian1, "Fail", typeof(string), "bad input"));
            Assert.True(fault.FaultWrapper);
            Assert.IsType<ArgumentException>(fault.InnerException);
            Assert.Equal("bad input", fault.InnerException.Message);
        }
    }
}
