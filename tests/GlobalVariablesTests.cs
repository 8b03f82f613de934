/*
 * Checks that SetIfChanged writes the field and returns true only when the new value differs, and
 * that forcing a notification for an unknown name reaches no subscriber.
 */
using System;
using GlobalVariablesNamespace;
using Xunit;

namespace Tests
{
  public class GlobalVariablesTests
  {
    [Fact]
    public void SetIfChangedStoresOnlyChanges()
    {
      String? field = "a";
      Assert.True(GlobalVariables.SetIfChanged<String?>("b", ref field));
      Assert.Equal("b", field);
      Assert.False(GlobalVariables.SetIfChanged<String?>("b", ref field));
      Assert.True(GlobalVariables.SetIfChanged<String?>(null, ref field));
      Assert.Null(field);
      // Null to null is treated as equal, so this call reports no change.
      Assert.False(GlobalVariables.SetIfChanged<String?>(null, ref field));
    }

    [Fact]
    public void ForcingUnknownNameNotifiesNoOne()
    {
      var heard = 0;
      GlobalVariables.SubscribeToPropertyChanged((name, value) => heard++);
      GlobalVariables.ForceNotifyPropertyChanged("Missing");
      // The counter stays zero, showing the subscriber was never called for the unknown name.
      Assert.Equal(0, heard);
    }
  }
}
