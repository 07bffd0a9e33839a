// Stand-in for the CAD host's UI types (Revit API): no windows; a task dialog prints its title and
// text on the console.
using System;

namespace Autodesk.Revit.UI
{
    public static class TaskDialog
    {
        public static void Show(string title, string mainInstruction)
        {
            Console.WriteLine(title + ": " + mainInstruction);
        }
    }
}
