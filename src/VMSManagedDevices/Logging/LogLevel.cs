/*
 * Severity levels ordered Trace (0) through Critical (5), with None last.
 */
namespace Logging
{
  public enum LogLevel
  {
    Trace,
    Debug,
    Information,
    Warning,
    Error,
    Critical,
    None
  };
}
