// The start does the host's part: Unity builds and wires the scene from SCENE (JSON),
// iOS sends ACTION to the private ExecuteQuickAction by name. Usage: dotnet run -- ACTION SCENE
using System;
using System.Reflection;
using System.Text.Json;

Console.WriteLine("puzzle " + Host.Send(args[0], args[1]).puzz.current);

public static class Host
{
    public static InterfaceFor3DTouch Send(string para, string scene)
    {
        var touch = JsonSerializer.Deserialize<InterfaceFor3DTouch>(scene, new JsonSerializerOptions { IncludeFields = true });
        typeof(InterfaceFor3DTouch).GetMethod("ExecuteQuickAction", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(touch, new object[] { para });
        return touch;
    }
}
