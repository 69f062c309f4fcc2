// Does the control processor's part: creates the module as its SIMPL program does, sets the module's
// inputs from typed lines through its signal lists, and prints its outputs. The camera's side is hex bytes.
using System;
using System.Collections.Generic;
using System.Linq;
using Crestron.Logos.SplusObjects;
using UserModule_PTC_150_FEEDBACK_PROCESSOR;

var module = new UserModuleClass_PTC_150_FEEDBACK_PROCESSOR("PTC", "1", CrestronStringEncoding.Ascii);
module.LogosSplusInitialize();

var analogInputs = new Dictionary<string, uint> { ["RGAIN_8BIT_IN"] = 0, ["BGAIN_8BIT_IN"] = 1, ["BRIGHTNESS_8BIT_IN"] = 2 };
for (uint n = 1; n <= 9; n++)
    analogInputs["PRESETSPEED " + n] = 3 + n;
string[] digitalOutputs = { "POWER_STATUS", "PAN_REV_STATUS", "TILT_REV_STATUS", "AF_STATUS", "WB_AUTO", "WB_MANUAL" };
string[] analogOutputs = { "RGAIN_8BIT_FB", "BGAIN_8BIT_FB" };

string line;
while ((line = Console.ReadLine()) != null)
{
    string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
    if (words.Length > 0 && words[0] == "FROM_CAMERA_RX$")
        module.m_StringInputList[3].SetValue(new string(words.Skip(1).Select(b => (char)Convert.ToByte(b, 16)).ToArray()));
    else if (words.Length > 1 && analogInputs.TryGetValue(string.Join(" ", words[..^1]), out uint signal))
        module.m_AnalogInputList[signal].SetValue(ushort.Parse(words[^1]));
    else
    {
        Console.WriteLine("unknown input: " + line);
        continue;
    }
    Console.WriteLine(string.Join(" ", digitalOutputs.Select((name, i) => $"{name}={module.m_DigitalOutputList[(uint)i].Value}")
        .Concat(analogOutputs.Select((name, i) => $"{name}={module.m_AnalogOutputList[(uint)i].Value}")))
        + " TO_CAMERA_TX$=" + string.Join(" ", module.m_StringOutputList[2].Value.Select(c => ((int)c).ToString("X2"))));
}
