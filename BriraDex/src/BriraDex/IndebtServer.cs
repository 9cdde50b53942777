/*
 * Sends staff-side debt operations to a remote HTTP service: adding a debt, querying unpaid debts,
 * updating amounts or dates, recording a payment, and updating an order's debt state. Each public
 * method reads the staff token, shop ID and base URL from Config.ini, puts every argument into the
 * query string of a URL, and passes that URL to HttpUitls.Post with two empty string arguments.
 * The JSON reply is deserialized into MainRoot. A Status of 200 means success; any other status
 * shows the server's Msg in a message box and writes the query string, with the token masked,
 * through WriterTxt.
 */
using System;
using System.Collections.Generic;
using TALTEVO;
using ModelS;
using Newtonsoft.Json;
using ModelS.API;
using System.Windows.Forms;
using ModelS.SQL;


namespace BriraDex
{
    public class IndebtServer
    {
        /// <summary>
        /// The path is fixed when the instance is built. This file supplies the token, shop ID and
        /// server base URL for every request.
        /// </summary>
        IniFile myIni = new IniFile(System.Windows.Forms.Application.StartupPath + "\\Config.ini");
        WriterTxt WriterTxt = new WriterTxt();

        //增加欠款信息
        public bool InsertMember(T_indebt T_indebt)
        {
            // Missing keys default to empty strings. With an empty URL, for example, the request
            // address starts directly with "/Staff?act=...".
            string Token = myIni.ReadString("SYSTEM", "StaffToken", "");//员工口令
            string ShopID = myIni.ReadString("SYSTEM", "ShopID", "");
            string URL = myIni.ReadString("SYSTEM", "URL", "");

            // Name, ID number, phone and return date are escaped, so a space or '&' in them stays
            // inside one parameter. SumMoney, token and shop ID are appended as they are.
            // ReDateTime1.ToString() uses the current culture's date format.
            string url = URL + "/Staff?act=AddIndebt" +
            "&MemCarName=" + Uri.EscapeDataString(T_indebt.MemCarName1) +
            "&IDNo=" + Uri.EscapeDataString(T_indebt.IDNo1) +
            "&Phone=" + Uri.EscapeDataString(T_indebt.Phone1) +
            "&SumMoney=" + T_indebt.SumMoney1 +
            "&ReDateTime=" + Uri.EscapeDataString(T_indebt.ReDateTime1.ToString()) +
            "&StaffToken=" + Token +
            "&ShopID=" + ShopID;

            string Rx = TALTEVO.Common.HttpUitls.Post(url, "", "");
            MainRoot Roota = JsonConvert.DeserializeObject<MainRoot>(Rx);

            // The method reports success only from the Status field. Msg is used just for the
            // failure dialog.
            if (Roota.Status == 200)
            {
                return true;
            }
            else
            {
                MessageBox.Show(Roota.Msg);
                WriterTxt.Writer(url.Split('?')[1].Replace("&StaffToken=" + Token, "&StaffToken=***") + "\r\n  ");
                return false;
            }
        }

        // 查询未付余额
        public List<string> Showindebt(string IDNo, string Phone, string MemCarName)
        {


            // The list stays empty when the status is not 200. Apart from the message box, a
            // caller sees the same result as a query that found no debts.
            List<string> arras = new List<string>();
            string Token = myIni.ReadString("SYSTEM", "StaffToken", "");//员工口令
            string ShopID = myIni.ReadString("SYSTEM", "ShopID", "");
            string URL = myIni.ReadString("SYSTEM", "URL", "");
            string url = URL + "/Staff?act=QueryIndebt&IDNo=" + Uri.EscapeDataString(IDNo) + "&Phone=" + Uri.EscapeDataString(Phone) + "&MemCarName=" + Uri.EscapeDataString(MemCarName) + "&StaffToken=" + Token + "&ShopID=" + ShopID;

            string Rx = TALTEVO.Common.HttpUitls.Post(url, "", "");
            MainRoot Roota = JsonConvert.DeserializeObject<MainRoot>(Rx);
            if (Roota.Status == 200)
            {
                for (int i = 0; i < Roota.Data.IndebtInfo.Count; i++)
                {
                    // Each debt becomes one comma-joined line in the order Id, MemCarName, IDNo,
                    // Phone, ShopId, SumMoney, ReDateTime, for example
                    // "12,name,id,phone,3,150,date". Callers that split on commas rely on this
                    // order, and a comma inside a field would shift every later position.
                    arras.Add(Roota.Data.IndebtInfo[i].Id +
                        "," + Roota.Data.IndebtInfo[i].MemCarName +
                        "," + Roota.Data.IndebtInfo[i].IDNo +
                        "," + Roota.Data.IndebtInfo[i].Phone +
                        "," + Roota.Data.IndebtInfo[i].ShopId +
                        "," + Roota.Data.IndebtInfo[i].SumMoney +
                        "," + Roota.Data.IndebtInfo[i].ReDateTime

                        );
                }


            }
            else
            {
                MessageBox.Show("查询会员信息：" + Roota.Msg);
                WriterTxt.Writer(url.Split('?')[1].Replace("&StaffToken=" + Token, "&StaffToken=***") + "\r\n  ");
            }

            return arras;
        }
        //修改欠款
        public bool UpdataI(T_indebt T_indebt)
        {

            string Token = myIni.ReadString("SYSTEM", "StaffToken", "");//员工口令
            string ShopID = myIni.ReadString("SYSTEM", "ShopID", "");
            string URL = myIni.ReadString("SYSTEM", "URL", "");
            // Only the amount and record Id are sent. The action is UpdateIndebt, the same one
            // UpdataPI uses with an extra ReDateTime.
            string url = URL + "/Staff?act=UpdateIndebt&SumMoney=" + T_indebt.SumMoney1 + "&Id=" + T_indebt.Id1 + "&StaffToken=" + Token + "&ShopID=" + ShopID;

            string Rx = TALTEVO.Common.HttpUitls.Post(url, "", "");
            MainRoot Roota = JsonConvert.DeserializeObject<MainRoot>(Rx);
            if (Roota.Status == 200)
            {
                return true;
            }
            else
            {
                MessageBox.Show(Roota.Msg);
                WriterTxt.Writer(url.Split('?')[1].Replace("&StaffToken=" + Token, "&StaffToken=***") + "\r\n  ");
                return false;
            }




        }
        //欠款支付记录
        public bool InsertPI(T_PaymentIndebt T_PaymentIndebt)
        {
            string Token = myIni.ReadString("SYSTEM", "StaffToken", "");//员工口令
            string ShopID = myIni.ReadString("SYSTEM", "ShopID", "");
            string URL = myIni.ReadString("SYSTEM", "URL", "");
 
            // These values are joined by plain concatenation without Uri.EscapeDataString.
            // ReDateTime1 is therefore formatted by its own ToString when the string is built.
            string url = URL + "/Staff?act=AddPayIndebt" +
            "&Phone=" + T_PaymentIndebt.Phone1 +
            "&PayMent=" + T_PaymentIndebt.Payment1 +
            "&SumMoney=" + T_PaymentIndebt.SumMoney1 +
            "&ReDateTime=" + T_PaymentIndebt.ReDateTime1 +
            "&Staff=" + T_PaymentIndebt.Staff1 +
            "&StaffToken=" + Token +
            "&ShopID=" + ShopID;

            string Rx = TALTEVO.Common.HttpUitls.Post(url, "", "");
            MainRoot Roota = JsonConvert.DeserializeObject<MainRoot>(Rx);

            if (Roota.Status == 200)
            {
                return true;
            }
            else
            {
                MessageBox.Show(Roota.Msg);
                WriterTxt.Writer(url.Split('?')[1].Replace("&StaffToken=" + Token, "&StaffToken=***") + "\r\n  ");
                return false;
            }

            
        }

        //修改欠款
        public bool UpdataPI(string SumMoney,string Id,string ReDateTime)
        {

            string Token = myIni.ReadString("SYSTEM", "StaffToken", "");//员工口令
            string ShopID = myIni.ReadString("SYSTEM", "ShopID", "");
            string URL = myIni.ReadString("SYSTEM", "URL", "");
            // Sends the same UpdateIndebt action as UpdataI, and also carries ReDateTime. All
            // three values arrive as strings already formatted by the caller and are not escaped.
            string url = URL + "/Staff?act=UpdateIndebt&SumMoney=" + SumMoney + "&Id=" + Id + "&ReDateTime=" + ReDateTime + "&StaffToken=" + Token + "&ShopID=" + ShopID;

            string Rx = TALTEVO.Common.HttpUitls.Post(url, "", "");
            MainRoot Roota = JsonConvert.DeserializeObject<MainRoot>(Rx);
            if (Roota.Status == 200)
            {
                return true;
            }
            else
            {
                MessageBox.Show(Roota.Msg);
                WriterTxt.Writer(url.Split('?')[1].Replace("&StaffToken=" + Token, "&StaffToken=***") + "\r\n  ");
                return false;
            }




        }
        //更改订单状态
        public bool DELT_Order(string IndebtId)
        {


            string Token = myIni.ReadString("SYSTEM", "StaffToken", "");//员工口令
            string ShopID = myIni.ReadString("SYSTEM", "ShopID", "");
            string URL = myIni.ReadString("SYSTEM", "URL", "");
            // Despite the DEL prefix, this sends the UpdateOrderIndebt action, keyed only by
            // IndebtId plus the usual token and shop ID.
            string url = URL + "/Staff?act=UpdateOrderIndebt" +
                "&IndebtId=" + IndebtId +
                "&StaffToken=" + Token + "&ShopID=" + ShopID;

            string Rx = TALTEVO.Common.HttpUitls.Post(url, "", "");
            MainRoot Roota = JsonConvert.DeserializeObject<MainRoot>(Rx);
            if (Roota.Status == 200)
            {
                return true;
            }
            else
            {
                MessageBox.Show(Roota.Msg);
                WriterTxt.Writer(url.Split('?')[1].Replace("&StaffToken=" + Token, "&StaffToken=***") + "\r\n  ");
                return false;
            }

        }


    }
}
