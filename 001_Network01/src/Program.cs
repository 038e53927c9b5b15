/*
 * Entry point that awaits the single lookup; any exception it throws ends the program.
 */
using System;
using System.Net.Http;
using System.Net.Http.Json;
using System.Threading.Tasks;
using Network_01;
class Program
{
    static async Task Main(string[] args)
    {
        await Solution.CallAgifyAsync();
    }
}
