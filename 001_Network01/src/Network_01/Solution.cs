/*
 * Sends one GET for a fixed name, throws on a non-success status, then reads the JSON body into
 * AgifyResponse and prints its name and age.
 */
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.Http.Json;
using System.Security.Cryptography.X509Certificates;
using System.Threading.Tasks;

namespace Network_01
{
    class Solution
    {
        public async static Task CallAgifyAsync()
        {
            using HttpClient client = new HttpClient();

            // Setting AGIFY_URL replaces only the base address; the name query is appended to
            // either base.
            string endpoint = (Environment.GetEnvironmentVariable("AGIFY_URL") ?? "https://api.agify.io") + "/?name=Jhon";

            var response = await client.GetAsync(endpoint);

            response.EnsureSuccessStatusCode();

            var data = await response.Content.ReadFromJsonAsync<AgifyResponse>();

            Console.WriteLine(data.Name);
            Console.WriteLine(data.Age);
        }
    }
}
