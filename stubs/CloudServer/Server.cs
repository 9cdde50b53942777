// Replacement for the shop's cloud server, which can't be had here: it answers the
// /Login and /Staff calls that the BriraDex classes make, keeping its data in memory,
// seeded at start from seed.json beside it. The scan-pay (扫呗) gateway stand-in is
// in SaobeiGateway.cs and is served by the same listener under /pay/.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace CloudServer
{
    public class Server
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly object gate = new object();
        private readonly JObject seed;
        private readonly Dictionary<string, JObject> tokens = new Dictionary<string, JObject>();
        private readonly Dictionary<string, List<JObject>> tables = new Dictionary<string, List<JObject>>();
        private int nextId = 1000;

        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8090;
            Start(port);
            Console.WriteLine("CloudServer listening on http://127.0.0.1:" + port + "/");
            Thread.Sleep(Timeout.Infinite);
        }

        public static Server Start(int port)
        {
            Server server = new Server(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "seed.json"));
            server.listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            server.listener.Start();
            new Thread(server.Loop) { IsBackground = true }.Start();
            return server;
        }

        public void Stop()
        {
            listener.Close();
        }

        private Server(string seedPath)
        {
            seed = JObject.Parse(File.ReadAllText(seedPath, Encoding.UTF8));
            foreach (string name in new[] { "Members", "Indebts" })
            {
                tables[name] = seed[name].Children<JObject>().ToList();
            }
        }

        private List<JObject> Table(string name)
        {
            if (!tables.ContainsKey(name))
            {
                tables[name] = new List<JObject>();
            }
            return tables[name];
        }

        private void Loop()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                string answer;
                try
                {
                    Dictionary<string, string> q = Query(context.Request.RawUrl);
                    string body = new StreamReader(context.Request.InputStream, Encoding.UTF8).ReadToEnd();
                    string path = context.Request.Url.AbsolutePath.TrimEnd('/');
                    lock (gate)
                    {
                        answer = path.StartsWith("/pay/") ? SaobeiGateway.Answer(path, body)
                            : path.Equals("/Login", StringComparison.OrdinalIgnoreCase) ? Login(q)
                            : path.Equals("/Staff", StringComparison.OrdinalIgnoreCase) ? Staff(q)
                            : Fail(404, "未知地址");
                    }
                }
                catch (Exception ex)
                {
                    answer = Fail(500, ex.Message);
                }
                try
                {
                    byte[] bytes = Encoding.UTF8.GetBytes(answer);
                    context.Response.ContentType = "application/json; charset=UTF-8";
                    context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                    context.Response.Close();
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>Query parameters by name, without regard to case, UTF-8 decoded.</summary>
        private static Dictionary<string, string> Query(string rawUrl)
        {
            Dictionary<string, string> q = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            int at = rawUrl.IndexOf('?');
            if (at < 0)
            {
                return q;
            }
            foreach (string pair in rawUrl.Substring(at + 1).Split('&'))
            {
                int eq = pair.IndexOf('=');
                if (eq > 0)
                {
                    q[Uri.UnescapeDataString(pair.Substring(0, eq))] = Uri.UnescapeDataString(pair.Substring(eq + 1)).Trim();
                }
            }
            return q;
        }

        private static string Get(Dictionary<string, string> q, string name)
        {
            string value;
            return q.TryGetValue(name, out value) ? value : "";
        }

        private static string Ok(object data)
        {
            return JsonConvert.SerializeObject(new { Status = 200, Msg = "成功", Data = data ?? new object() });
        }

        private static string Fail(int status, string msg)
        {
            return JsonConvert.SerializeObject(new { Status = status, Msg = msg, Data = new object() });
        }

        private static DateTime Time(string value)
        {
            return DateTime.Parse(value);
        }

        private static string Stamp(string value)
        {
            return value.Length == 0 ? "" : Time(value).ToString("yyyy-MM-dd HH:mm:ss");
        }

        /// <summary>A number as sent: whole numbers without a decimal point.</summary>
        private static JToken Number(string value)
        {
            float number = value.Length == 0 ? 0 : float.Parse(value, System.Globalization.CultureInfo.InvariantCulture);
            return number == Math.Floor(number) ? new JValue((long)number) : new JValue(number);
        }

        /// <summary>True when the filter is empty or the row's field equals it.</summary>
        private static bool Is(JObject row, string field, string filter)
        {
            return filter.Length == 0 || (string)row[field] == filter;
        }

        private static bool Between(JObject row, string field, string start, string end)
        {
            DateTime t = Time((string)row[field]);
            return (start.Length == 0 || t >= Time(start)) && (end.Length == 0 || t <= Time(end));
        }

        private string NewId()
        {
            return (++nextId).ToString();
        }

        private string Login(Dictionary<string, string> q)
        {
            string act = Get(q, "act");
            if (act == "WatsBossLogin")
            {
                JObject boss = (JObject)seed["Boss"];
                if ((string)boss["Phone"] != Get(q, "Phone") || (string)boss["PassWord"] != Get(q, "PassWord"))
                {
                    return JsonConvert.SerializeObject(new { Status = "error", Msg = "账号或密码错误" });
                }
                return JsonConvert.SerializeObject(new { Status = "ok", Data = new { ID = (string)boss["ID"], Shop = seed["Shops"] } });
            }
            if (act == "WatsStaffLogin")
            {
                JObject staff = seed["Staff"].Children<JObject>().FirstOrDefault(s => (string)s["CashierId"] == Get(q, "CashierId")
                    && (string)s["CaPassWord"] == Get(q, "CaPassWord") && (string)s["ShopId"] == Get(q, "ShopId"));
                if (staff == null)
                {
                    return Fail(401, "工号或密码错误");
                }
                string token = Guid.NewGuid().ToString("N");
                tokens[token] = staff;
                return JsonConvert.SerializeObject(new { Status = 200, Msg = "登录成功", StaffToken = token });
            }
            return Fail(404, "未知接口：" + act);
        }

        private string Staff(Dictionary<string, string> q)
        {
            JObject staff;
            if (!tokens.TryGetValue(Get(q, "StaffToken"), out staff))
            {
                return Fail(401, "员工口令无效，请重新登录");
            }
            string shop = Get(q, "ShopID").Length > 0 ? Get(q, "ShopID") : (string)staff["ShopId"];
            string cashier = (string)staff["CashierId"];
            Func<string, string> p = name => Get(q, name);
            Func<string, List<JObject>> rows = name => Table(name).Where(r => (string)r["ShopId"] == shop).ToList();
            IEnumerable<JObject> goods = seed["Goods"].Children<JObject>().Where(g => (string)g["ShopId"] == shop);
            string act = p("act");
            switch (act)
            {
                case "MeetWork":
                    Table("Work").Add(new JObject { ["ShopId"] = shop, ["StaffId"] = cashier, ["MeetDateTime"] = Stamp(p("MeetDateTime")), ["HandDateTime"] = "" });
                    return Ok(null);
                case "UpdateHandWorkTime":
                    foreach (JObject w in rows("Work").Where(w => (string)w["StaffId"] == cashier && (string)w["HandDateTime"] == ""))
                    {
                        w["HandDateTime"] = Stamp(p("HandDateTime"));
                    }
                    return Ok(null);
                case "QueryCommSeName":
                    return Ok(new { CommSeName = goods.Select(g => (string)g["CommSeName"]).Distinct() });
                case "QueryGoodType":
                    return Ok(new { CategName = goods.Where(g => (string)g["CommSeName"] == p("CommSeName")).Select(g => (string)g["CategName"]).Distinct() });
                case "QueryWarChiName":
                    return Ok(new { WarChiName = goods.Where(g => (string)g["CategName"] == p("CategName")).Select(g => (string)g["WarChiName"]) });
                case "QueryUnit":
                    return Ok(new { Unit = goods.Where(g => (string)g["WarChiName"] == p("WarChiName")).SelectMany(g => g["Unit"]) });
                case "QueryKouWei":
                    return Ok(new { CategName = goods.Where(g => (string)g["WarChiName"] == p("WarChiName")).SelectMany(g => g["KouWei"]) });
                case "QueryJuris":
                    JObject one = seed["Staff"].Children<JObject>().FirstOrDefault(s => (string)s["CashierId"] == p("CashierId"));
                    return one == null ? Fail(404, "没有该员工") : Ok(new { JuName = one["Juris"] });
                case "AddOrder":
                    string orderId = NewId();
                    Table("Order").Add(new JObject { ["Id"] = orderId, ["ShopId"] = shop, ["CreDateTime"] = Stamp(p("CreDateTime")), ["Monetary"] = Number(p("Monetary")),
                        ["ActualMonetary"] = Number(p("ActualMonetary")), ["Payment"] = p("Payment"), ["Cashier"] = p("Cashier"), ["discount"] = p("discount"),
                        ["indebtId"] = p("indebtId"), ["Settled"] = false });
                    return Ok(new { Id = orderId });
                case "AddOrderShop":
                    if (!rows("Order").Any(o => (string)o["Id"] == p("OrderId")))
                    {
                        return Fail(404, "没有该订单");
                    }
                    Table("OrderShop").Add(new JObject { ["ShopId"] = shop, ["OrderId"] = p("OrderId"), ["ShopName"] = p("ShopName"), ["Unit"] = p("Unit"),
                        ["Amount"] = p("Amout"), ["Price"] = Number(p("Price")), ["StName"] = p("StName"), ["Taste"] = p("Taste") });
                    return Ok(null);
                case "QueryOrder":
                    return Ok(new { Order = rows("Order").Where(o => Between(o, "CreDateTime", p("StartTime"), p("EndTime")) && Is(o, "Id", p("ID"))
                        && (p("IndebtId").Length == 0 || (string)o["indebtId"] == p("IndebtId") && !(bool)o["Settled"])) });
                case "QueryOrderShop":
                    return Ok(new { OrderShop = rows("OrderShop").Where(o => (string)o["OrderId"] == p("OrderId")) });
                case "DeleteOrder":
                    if (Table("Order").RemoveAll(o => (string)o["ShopId"] == shop && (string)o["Id"] == p("OrderId")) == 0)
                    {
                        return Fail(404, "没有该订单");
                    }
                    Table("OrderShop").RemoveAll(o => (string)o["ShopId"] == shop && (string)o["OrderId"] == p("OrderId"));
                    return Ok(null);
                case "QueryPayMentWayCount":
                case "QueryMonetary":
                case "QueryActualMonetary":
                    List<JObject> paid = rows("Order").Where(o => Between(o, "CreDateTime", p("CreDateTime"), "") && Is(o, "Cashier", p("Cashier")) && Is(o, "Payment", p("Payment"))).ToList();
                    return Ok(new { Count = paid.Count, Monetary = paid.Sum(o => (float)o["Monetary"]), ActualMonetary = paid.Sum(o => (float)o["ActualMonetary"]) });
                case "QueryVipMoney":
                case "QueryVipMoneyCount":
                    List<JObject> recharges = rows("VipMoney").Where(v => Between(v, "ReDateTime", p("ReDataTime"), "") && Is(v, "Cashier", p("Cashier")) && Is(v, "PayMethod", p("PayMethod"))).ToList();
                    return Ok(new { Count = recharges.Count, Money = recharges.Sum(v => (float)v["ReMoney"]) });
                case "AddHandWork":
                    string handId = NewId();
                    Table("Hand").Add(new JObject { ["Id"] = handId, ["ShopId"] = shop, ["StaffId"] = cashier, ["HandDateTime"] = Stamp(p("HandDateTime")),
                        ["RealMoney"] = Number(p("RealMoney")), ["AnswMoney"] = Number(p("AnswMoney")), ["MeetDateTime"] = Stamp(p("MeetDateTime")) });
                    return Ok(new { Id = handId });
                case "AddHandWorkInfo":
                    Table("HandInfo").Add(new JObject { ["ShopId"] = shop, ["PayMeth"] = p("PayMeth"), ["StrokeNum"] = p("StrokeNum"), ["CounMoney"] = Number(p("CounMoney")), ["HandOverId"] = p("HandOverId") });
                    return Ok(null);
                case "AddExpend":
                    Table("Expend").Add(new JObject { ["ShopId"] = shop, ["ExpendName"] = p("ExpendName"), ["Moneys"] = Number(p("Moneys")), ["HandOverId"] = p("HandOverId") });
                    return Ok(null);
                case "QueryHand":
                    return Ok(new { HandInfo = rows("Hand").Where(h => Between(h, "HandDateTime", p("StartHandTime"), p("EndHandTime"))) });
                case "QueryHandInfo":
                    return Ok(new { HandInfo = rows("HandInfo").Where(h => (string)h["HandOverId"] == p("HandOverId")) });
                case "QueryExpend":
                    return Ok(new { HandInfo = rows("Expend").Where(h => (string)h["HandOverId"] == p("HandOverId")) });
                case "QueryMemberInfo":
                    return Ok(new { Member = rows("Members").Where(m => Is(m, "Phone", p("Phone")) && Is(m, "MemCarId", p("MemCarId")) && Is(m, "MemCarName", p("MemCarName")) && Is(m, "condition", p("condition"))) });
                case "RegisterMember":
                    if (rows("Members").Any(m => (string)m["MemCarId"] == p("MemCarId") || (string)m["Phone"] == p("Phone")))
                    {
                        return Fail(409, "会员卡号或手机号已存在");
                    }
                    Table("Members").Add(new JObject { ["Id"] = NewId(), ["ShopId"] = shop, ["MemCarId"] = p("MemCarId"), ["MemCarName"] = p("MemCarName"), ["Phone"] = p("Phone"),
                        ["MemGrade"] = p("MemGrade"), ["Discount"] = Number(p("Discount")), ["Integral"] = Number(p("Integral")), ["Balance"] = Number(p("Balance")), ["condition"] = p("condition") });
                    return Ok(null);
                case "ModifyMemStatus":
                    return Update(rows("Members").Where(m => (string)m["MemCarId"] == p("MemCarId")), "condition", p("condition"), "没有该会员");
                case "UpdateBalance":
                    return Update(rows("Members").Where(m => (string)m["Phone"] == p("Phone")), "Balance", Number(p("Balance")), "没有该会员");
                case "MemberRecharge":
                    Table("VipMoney").Add(new JObject { ["Id"] = NewId(), ["ShopId"] = shop, ["VipId"] = p("VipId"), ["ReDateTime"] = Stamp(p("ReDateTime")),
                        ["ReMoney"] = Number(p("ReMoney")), ["PayMethod"] = p("PayMethod"), ["Cashier"] = p("Cashier") });
                    return Ok(null);
                case "QueryReInfo":
                    return Ok(new { ReInfo = rows("VipMoney").Where(v => Between(v, "ReDateTime", p("StartTime"), p("EndTime"))) });
                case "AddIndebt":
                    Table("Indebts").Add(new JObject { ["Id"] = NewId(), ["ShopId"] = shop, ["MemCarName"] = p("MemCarName"), ["IDNo"] = p("IDNo"), ["Phone"] = p("Phone"),
                        ["SumMoney"] = Number(p("SumMoney")), ["ReDateTime"] = Stamp(p("ReDateTime")) });
                    return Ok(null);
                case "QueryIndebt":
                    return Ok(new { IndebtInfo = rows("Indebts").Where(i => Is(i, "IDNo", p("IDNo")) && Is(i, "Phone", p("Phone")) && Is(i, "MemCarName", p("MemCarName"))) });
                case "UpdateIndebt":
                    List<JObject> account = rows("Indebts").Where(i => (string)i["Id"] == p("Id")).ToList();
                    if (p("ReDateTime").Length > 0)
                    {
                        Update(account, "ReDateTime", Stamp(p("ReDateTime")), "");
                    }
                    return Update(account, "SumMoney", Number(p("SumMoney")), "没有该挂账账户");
                case "AddPayIndebt":
                    Table("PayIndebt").Add(new JObject { ["ShopId"] = shop, ["Phone"] = p("Phone"), ["PayMent"] = p("PayMent"), ["SumMoney"] = Number(p("SumMoney")),
                        ["ReDateTime"] = Stamp(p("ReDateTime")), ["Staff"] = p("Staff") });
                    return Ok(null);
                case "UpdateOrderIndebt":
                    return Update(rows("Order").Where(o => (string)o["indebtId"] == p("IndebtId")), "Settled", true, null);
                case "AddBTC":
                    string trace = DateTime.Now.ToString("yyyyMMddHHmmss") + NewId();
                    JObject btc = new JObject { ["ShopId"] = shop, ["out_trade_no"] = trace, ["channel_trade_no"] = "", ["terminal"] = "", ["orderid"] = "" };
                    foreach (string name in new[] { "total_fee", "auth_code", "body", "shop_no", "terminal_id", "keys", "pay_type", "terminal_time" })
                    {
                        btc[name] = p(name);
                    }
                    Table("BTC").Add(btc);
                    return Ok(new { out_trade_no = trace });
                case "UpdateBTC":
                    JObject record = rows("BTC").FirstOrDefault(b => (string)b["out_trade_no"] == p("out_trade_no"));
                    if (record == null)
                    {
                        return Fail(404, "没有该流水号");
                    }
                    foreach (string name in new[] { "channel_trade_no", "terminal", "orderid" })
                    {
                        if (p(name).Length > 0)
                        {
                            record[name] = p(name);
                        }
                    }
                    return Ok(null);
                case "QueryAbnormalBTC":
                    return Ok(new { BTCs = rows("BTC").Where(b => (string)b["terminal"] != "支付成功") });
                case "QueryBTCRecord":
                    JObject found = rows("BTC").FirstOrDefault(b => p("out_trade_no").Length > 0 ? (string)b["out_trade_no"] == p("out_trade_no") : (string)b["auth_code"] == p("auth_code"));
                    return found == null ? Fail(404, "没有该扫呗记录") : Ok(new { T_BTC = found });
                case "QueryBTCParas":
                    JObject paras = seed["BTCParas"].Children<JObject>().FirstOrDefault(b => (string)b["ShopId"] == shop);
                    return paras == null ? Fail(404, "本店未配置扫呗") : Ok(paras);
            }
            return Fail(404, "未知接口：" + act);
        }

        /// <summary>Sets one field on the rows; a failure when there is none (unless missing is null).</summary>
        private static string Update(IEnumerable<JObject> rows, string field, JToken value, string missing)
        {
            List<JObject> list = rows.ToList();
            if (list.Count == 0 && missing != null)
            {
                return Fail(404, missing);
            }
            foreach (JObject row in list)
            {
                row[field] = value;
            }
            return Ok(null);
        }
    }
}
