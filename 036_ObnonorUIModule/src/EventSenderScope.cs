/*
 * Names seven sender scopes; None, value zero, is the default.
 */
namespace Obnonor.UIModule;

public enum EventSenderScope
{
    None,
    System,
    Chooser,
    Canvas,
    Table,
    Properties,
    Tags,
}
