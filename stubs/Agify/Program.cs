// A stand-in for api.agify.io: GET /?name=N answers with the mean age of the rows of ages.csv named N.
var app = WebApplication.Create(args);
app.MapGet("/", (string name) =>
{
    var ages = File.ReadLines(Path.Combine(AppContext.BaseDirectory, "ages.csv"))
        .Select(line => line.Split(','))
        .Where(row => string.Equals(row[0], name, StringComparison.OrdinalIgnoreCase))
        .Select(row => int.Parse(row[1])).ToList();
    int? age = ages.Count > 0 ? (int)Math.Round(ages.Average(), MidpointRounding.AwayFromZero) : null;
    return new { name, age };
});
app.Run();
