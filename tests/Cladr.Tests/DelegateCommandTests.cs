/*
 * Pins down DelegateCommand: Execute forwards its argument to the action, CanExecute defers to an
 * optional predicate, and CanExecuteChanged reaches every subscriber.
 */
using System.Collections.Generic;
using Xunit;

namespace Cladr.Tests {
  public class DelegateCommandTests {
    [Fact]
    public void ExecuteHandsItsParameterToTheAction() {
      object received = null;
      var command = new DelegateCommand(p => received = p);

      command.Execute("Улица");

      Assert.Equal("Улица", received);
    }

    [Fact]
    public void CanExecuteAsksThePredicateAndIsTrueWithoutOne() {
      var command = new DelegateCommand(p => { }, p => (string)p == "да");

      Assert.True(command.CanExecute("да"));
      Assert.False(command.CanExecute("нет"));
      // With no predicate supplied, CanExecute answers true for any parameter, null included.
      Assert.True(new DelegateCommand(p => { }).CanExecute(null));
    }

    [Fact]
    public void RaiseCanExecuteChangedReachesEachSubscriberWithTheCommandAsSender() {
      var command = new DelegateCommand(p => { });
      // Raised before anyone subscribes, so raising the event with no handlers must not throw.
      command.RaiseCanExecuteChanged();
      var senders = new List<object>();
      command.CanExecuteChanged += (s, e) => senders.Add(s);
      command.CanExecuteChanged += (s, e) => senders.Add(s);

      command.RaiseCanExecuteChanged();

      Assert.Equal(new object[] { command, command }, senders);
    }

    [Fact]
    public void NullActionMakesExecuteDoNothing() {
      // Passes as long as no exception escapes: a null action is accepted and Execute then does
      // nothing.
      new DelegateCommand(null).Execute("Город");
    }
  }
}
