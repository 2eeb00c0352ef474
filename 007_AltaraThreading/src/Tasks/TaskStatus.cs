/*
 * Lists task lifecycle states; TaskBase's own code sets only Created, Running, RanToCompletion and
 * Faulted.
 */
namespace Altara.Threading.Tasks {
    public enum TaskStatus {
        Canceled,
        Created,
        Faulted,
        RanToCompletion,
        Running,
        WaitingForActivation,
        WaitingForChildrenToComplete,
        WaitingToRun
    }
}
