// Stand-in for the registration web service that Tawi50Generator's CallWS calls: a small HTTP
// server on a loopback URL. POST registerInfo with {reg_ref_no, username, password} answers the
// registration from registrations.json, or {errorCode, errorMessage}; GET of the base URL answers
// that the service is up.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace RegistrationService
{
    class Program
    {
        static void Main(string[] args)
        {
            string prefix = args.Length > 0 ? args[0] : "http://127.0.0.1:8731/";
            string dataFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "registrations.json");

            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            Console.WriteLine("Registration service stand-in listening on " + prefix);

            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                int status = 200;
                JToken answer;
                try
                {
                    if (context.Request.HttpMethod == "POST" && context.Request.Url.AbsolutePath.TrimEnd('/').EndsWith("/registerInfo"))
                    {
                        JObject login = JObject.Parse(new StreamReader(context.Request.InputStream, Encoding.UTF8).ReadToEnd());
                        JObject registration = JArray.Parse(File.ReadAllText(dataFile, Encoding.UTF8)).Children<JObject>()
                            .FirstOrDefault(r => (string)r["reg_ref_no"] == (string)login["reg_ref_no"]);
                        if (registration == null)
                        {
                            status = 404;
                            answer = Error("E0023", "ไม่พบข้อมูลการลงทะเบียน " + login["reg_ref_no"]);
                        }
                        else if ((string)registration["username"] != (string)login["username"] || (string)registration["password"] != (string)login["password"])
                        {
                            status = 401;
                            answer = Error("E00D1", "ชื่อผู้ใช้งานหรือรหัสผ่านไม่ถูกต้อง");
                        }
                        else
                        {
                            registration.Remove("username");
                            registration.Remove("password");
                            answer = registration;
                        }
                    }
                    else if (context.Request.HttpMethod == "GET" && context.Request.Url.AbsolutePath == "/")
                        answer = new JObject { ["status"] = "up" };
                    else
                    {
                        status = 404;
                        answer = Error("I0001", "ไม่พบบริการ " + context.Request.Url.AbsolutePath);
                    }
                }
                catch (Exception ex)
                {
                    status = 400;
                    answer = Error("ERR008", ex.Message);
                }

                Console.WriteLine("{0} {1} -> {2}", context.Request.HttpMethod, context.Request.Url.AbsolutePath, status);
                byte[] body = Encoding.UTF8.GetBytes(answer.ToString(Formatting.None));
                context.Response.StatusCode = status;
                context.Response.ContentType = "application/json; charset=utf-8";
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            }
        }

        static JObject Error(string code, string message)
        {
            return new JObject { ["errorCode"] = code, ["errorMessage"] = message };
        }
    }
}
