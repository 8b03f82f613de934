/*
 * Main subscribes a console listener to GlobalVariables, then for each argument stores it through
 * SetIfChanged, prints whether it changed, and forces a notification named by that argument,
 * finally printing GlobalConstants.EIN.
 */
using System;
using GlobalConstantsNamespace;
using GlobalVariablesNamespace;

namespace Example
{
  public static class Example
  {
    private static String? _stored;

    public static void Main(String[] args)
    {
      GlobalVariables.SubscribeToPropertyChanged((name, value) => Console.WriteLine($"heard {name} = {value}"));
      foreach (var arg in args)
      {
        // An empty argument is stored as null, so passing "" twice reports no change the second
        // time.
        var changed = GlobalVariables.SetIfChanged(arg == "" ? null : arg, ref _stored);
        Console.WriteLine($"set \"{arg}\": changed {changed}, stored {_stored ?? "null"}");
        GlobalVariables.ForceNotifyPropertyChanged(arg);
      }
      Console.WriteLine($"EIN: {GlobalConstants.EIN ?? "null"}");
    }
  }
}
