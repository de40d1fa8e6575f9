/*
 * Posts the email registration form to the server and turns the server's JSON reply into a
 * dictionary.
 */
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Configuration;
using System.Net;
using System.Text;
using System.Web.Script.Serialization;

namespace Mibelor.PC.DAL
{
    /// <summary>
    /// 服务器接口
    /// </summary>
    public static class WebDAL
    {
        /// <summary>
        /// 邮箱注册: the server's JSON answer, or an empty dictionary when it can't be reached
        /// </summary>
        public static Dictionary<string, object> Reg_Email(string email, string phone, string nickName, string password, string code)
        {
            NameValueCollection form = new NameValueCollection();
            form["email"] = email;
            form["phone"] = phone;
            form["nickName"] = nickName;
            form["password"] = password;
            form["code"] = code;
            // Every registration also sends the device id read into Device from App.config.
            form["deviceId"] = Model.Device.DeviceInfo;
            try
            {
                using (WebClient client = new WebClient())
                {
                    // The URL is ServerUrl with "regEmail" appended, so ServerUrl must end where
                    // that name can follow. UploadValues sends the form as a URL-encoded POST.
                    byte[] answer = client.UploadValues(ConfigurationManager.AppSettings["ServerUrl"] + "regEmail", form);
                    // The reply bytes are decoded as UTF-8 before JSON parsing.
                    return new JavaScriptSerializer().Deserialize<Dictionary<string, object>>(Encoding.UTF8.GetString(answer));
                }
            }
            catch (WebException)
            {
                // Only WebException is caught here, so callers must expect keys such as "result"
                // to be missing.
                return new Dictionary<string, object>();
            }
        }
    }
}
