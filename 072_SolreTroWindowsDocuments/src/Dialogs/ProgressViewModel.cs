/*
 * Holds the values a progress display binds to: an overall percentage, a step counter and status
 * lines. Setting ProgressValue, Step or StepTotal also rewrites the matching display string, so
 * callers set the numbers and never format Progress or StepProgress themselves.
 */
using SolreTro.DataTypes.ViewModel;
using SolreTro.Windows.Input;

namespace SolreTro.Windows.Documents.Dialogs;

public class ProgressViewModel: ViewModelBase
{
    private string status;
    private string progress;
    private string stepProgress;
    private string stepStatus;
    private string progressDetail;
    private int    progressValue;
    private int    step;
    private int    stepTotal;

    public string Status
    {
        get => status;
        set => ChangeProperty(ref status, value);
    }

    public string StepProgress
    {
        get => stepProgress;
        set => ChangeProperty(ref stepProgress, value);
    }

    public string StepStatus
    {
        get => stepStatus;
        set => ChangeProperty(ref stepStatus, value);
    }

    public string Progress
    {
        get => progress;
        set => ChangeProperty(ref progress, value);
    }

    public string ProgressDetail
    {
        get => progressDetail;
        set => ChangeProperty(ref progressDetail, value);
    }

    public int ProgressValue
    {
        get => progressValue;
        set
        {
            ChangeProperty(ref progressValue, value);
            // The value is not range-checked: 45 gives "45%", and 120 would give "120%".
            Progress = $"{value}%";
        }
    }

    public int Step
    {
        get => step;
        set
        {
            ChangeProperty(ref step, value);
            // This formats with whatever StepTotal currently holds; if Step is set first, the
            // StepTotal setter formats again, so either order ends with both numbers current.
            StepProgress = string.Format(Properties.Resources.StepofSteps, value, StepTotal);
        }
    }

    public int StepTotal
    {
        get => stepTotal;
        set
        {
            ChangeProperty(ref stepTotal, value);
            StepProgress = string.Format(Properties.Resources.StepofSteps, Step, value);
        }
    }

    /// <summary>
    /// Built afresh from the current values on every read, not stored, e.g. for one status line in
    /// a log.
    /// </summary>
    public string CurrentStatus => $"{string.Format(Properties.Resources.StepofSteps, Step, StepTotal)} - {StepStatus} - {ProgressValue} - {Status}";
}
