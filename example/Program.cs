/*
 * Reads a JSON file into a request or response class named on the command line, then prints it as
 * indented JSON. Newtonsoft.Json reads the file and System.Text.Json writes the output.
 */
using Newtonsoft.Json;
using System;
using System.IO;
using System.Text.Encodings.Web;
using System.Text.Json;
using VelraTro.FacePlusPlus.Request;

namespace VelraTro.Example
{
    /// <summary>
    /// 把JSON文件读入指定的请求类或返回值类，再打印出来
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            var assembly = typeof(BaseRequest).Assembly;
            // With fewer than two arguments the type stays null. The Request namespace is searched
            // before Response, so a name found in both resolves to the request class.
            var type = args.Length < 2 ? null
                : assembly.GetType("VelraTro.FacePlusPlus.Request." + args[0])
                  ?? assembly.GetType("VelraTro.FacePlusPlus.Response." + args[0]);
            // Abstract classes are rejected because the deserializer cannot create them.
            if (type == null || type.IsAbstract)
            {
                Console.WriteLine("usage: dotnet run --project example -- <RequestOrResponseClassName> <file.json>");
                return 1;
            }

            var value = JsonConvert.DeserializeObject(File.ReadAllText(args[1]), type);
            var options = new JsonSerializerOptions
            {
                WriteIndented = true,
                Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping
            };
            Console.WriteLine(System.Text.Json.JsonSerializer.Serialize(value, type, options));
            return 0;
        }
    }
}
