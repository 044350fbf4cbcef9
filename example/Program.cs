// Binds JSON from standard input to the App.BO class named by the one argument, as a shop's
// service binds a request, and writes the object back out.
using System;
using System.Text.Json;
using App.BO;

var type = typeof(Product).Assembly.GetType("App.BO." + args[0], throwOnError: true);
var value = JsonSerializer.Deserialize(Console.In.ReadToEnd(), type);
Console.WriteLine(JsonSerializer.Serialize(value, type, new JsonSerializerOptions { WriteIndented = true }));
