/*
 * Read-only view of one test's outcome: state, message, logs, duration, name and IDs, stack trace,
 * and executed, success and ignored flags.
 */
using System;

public interface ITestResult
{
    UnityTest.TestResultState ResultState { get; }
    String Message { get; }
    String Logs { get; }

    bool Executed { get; }
    string Name { get; }
    String FullName { get; }
    String Id { get; }
    bool IsSuccess { get; }
    double Duration { get; }
    string StackTrace { get; }
    bool IsIgnored { get; }
}
