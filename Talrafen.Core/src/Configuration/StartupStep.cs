/*
 * Contract for a startup step whose Configure returns a validation that reports a display name and
 * whether the step succeeded.
 */
namespace Talrafen.Core.Configuration
{
    public interface IStartupStep
    {
        IStartupValidation Configure();
    }

    public interface IStartupValidation
    {
        string DisplayName { get; }
        bool Success { get; }
    }
}
