/*
 * Checks that the ribbon XML of the add-in, started through TestHost, names the play/stop and
 * dynamics commands, and that both commands are registered with display text.
 */
using System.Linq;
using System.Xml.Linq;
using SpaceClaim.Api.V14;
using Xunit;

public class StartTests
{
  [Fact]
  public void ConnectAndInitializeRegisterTheCommandsThatTheRibbonLists()
  {
    string customUI = TestHost.AddIn.GetCustomUI();

    // Reads the command attribute of every element; elements without one give null and are
    // dropped.
    var commands = XElement.Parse(customUI).Descendants()
      .Select(e => (string)e.Attribute("command")).Where(c => c != null).ToList();
    Assert.Contains("SelsaTo.PlayStopSimulation", commands);
    Assert.Contains("SelsaTo.MakeDynamics", commands);
    Assert.All(new[] { "SelsaTo.PlayStopSimulation", "SelsaTo.MakeDynamics" }, name => Assert.NotNull(Command.GetCommand(name)?.Text));
  }
}
