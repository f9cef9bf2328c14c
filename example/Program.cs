// Does the part of the component, which cannot be had here: fires its events into the sink.
using System;
using AxPOLARDRAW20Lib;
using POLARDRAW20Lib;

internal static class Program
{
    private static void Main()
    {
        AxPOLARDraw draw = new AxPOLARDraw();
        draw.ErrorReadingFile += (s, e) => { Console.WriteLine($"ErrorReadingFile: {e.szErrorMsg} ({e.lErrorCode}), ignoring"); e.pbIgnore = true; };
        draw.ShapeAdded += (s, e) => Console.WriteLine($"ShapeAdded: shape {e.lShapeID}, programmatically {e.fProgramatically}");
        _DPOLARDrawEvents sink = new AxPOLARDrawEventMulticaster(draw);
        bool ignore = false;
        sink.ErrorReadingFile("cannot read drawing.pdw", 53, ref ignore);
        Console.WriteLine($"pbIgnore handed back: {ignore}");
        sink.ShapeAdded(false, 7);
    }
}
