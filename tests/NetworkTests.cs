/*
 * Runs the Agify server as a child process on a port the OS picks, reads its startup log for the
 * address, points AGIFY_URL there and checks what Solution.CallAgifyAsync prints and throws; the
 * process is killed in finally.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;
using Network_01;
using Xunit;

/// <summary>
/// Tests in the "Console" collection run one at a time, since each one swaps the process-wide
/// Console.Out.
/// </summary>
[Collection("Console")]
public class NetworkTests
{
    [Fact]
    public async Task CallAgifyAsync_PrintsNameAndMeanAge_ThrowsOnNotFound()
    {
        var start = new ProcessStartInfo("dotnet", $"{AppContext.BaseDirectory}Agify.dll --urls http://127.0.0.1:0") { RedirectStandardOutput = true };
        using var stub = Process.Start(start);
        try
        {
            string line;
            while (!(line = stub.StandardOutput.ReadLine()).Contains("listening on: ")) { }
            string url = line.Split("on: ")[1];
            var output = new StringWriter();
            Console.SetOut(output);
            Environment.SetEnvironmentVariable("AGIFY_URL", url);
            await Solution.CallAgifyAsync();
            Assert.Equal("Jhon\n37\n", output.ToString());
            Environment.SetEnvironmentVariable("AGIFY_URL", url + "/nothing");
            await Assert.ThrowsAsync<HttpRequestException>(Solution.CallAgifyAsync);
        }
        finally
        {
            stub.Kill();
        }
    }
}
