using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Common.Classes;
using Common.Controls;
using ImageViewer;
using Proxy_X.MealApplicationService;
using Application = Proxy_X.MealApplicationService.Application;

namespace Validation.Classes
{
    /// <summary>
    /// The base of every validation task: holds the form, the application as it was read (OriginalApplication)
    /// and the application being built by the tasks (Application), and tells MainPage what the task needs.
    /// </summary>
    public abstract class TaskBase : UserControl
    {
        private const int HOLD_RULE_ID = 38;

        private static readonly Dictionary<Guid, List<BrokenRule>> _brokenRules = new Dictionary<Guid, List<BrokenRule>>();

        // key of the broken rules this task itself found (individuals are keyed by their UniqueID)
        private readonly Guid _taskID = Guid.NewGuid();

        public event EventHandler HighlightsNeedUpdating;
        public event EventHandler GoToNextTask;
        public event EventHandler GoToPreviousTask;
        public event EventHandler Restart;
        public event KeyEventHandler TaskBaseKeyDown;
        public event EventHandler<CompletionEventArgs> Complete;
        public event EventHandler<InputEnteredEventArgs> ZoneNeedsSelecting;
        public event EventHandler<ProgressNeededEventArgs> ProgressNeeded;

        protected TaskBase(Form form, Application application, Application newApplication)
        {
            Form = form;
            OriginalApplication = application;
            Application = newApplication;
            RelatedFields = new List<Field>();
            RelatedRules = new List<Rule>();
            Controls = new List<Control>();
        }

        /// <summary>
        /// The broken rules of the application being validated, by task or individual.
        /// </summary>
        public static Dictionary<Guid, List<BrokenRule>> BrokenRules
        {
            get { return _brokenRules; }
        }

        public Form Form { get; private set; }
        public Application OriginalApplication { get; private set; }
        public Application Application { get; private set; }
        public List<Field> RelatedFields { get; set; }
        public List<Rule> RelatedRules { get; set; }
        public IEnumerable<Control> Controls { get; set; }
        public bool DidNotApply { get; set; }

        /// <summary>
        /// Where the scanned image lies against the form's zones (the barcode's position on the image against the form's).
        /// </summary>
        public Point Offset
        {
            get { return new Point(OriginalApplication.BarcodeX - Form.BarcodeX, OriginalApplication.BarcodeY - Form.BarcodeY); }
        }

        public abstract void Load();

        public abstract void SetFocus();

        public virtual bool SaveData()
        {
            return true;
        }

        public virtual void Undo()
        {
            RemoveBrokenRules(_taskID);
        }

        /// <summary>
        /// Saves the task, checks its rules and, when the user goes on, moves to the next task.
        /// </summary>
        public void Validate()
        {
            if (!SaveData())
                return;

            RemoveBrokenRules(_taskID);

            var brokenRules = BrokenRule.EvaluateRules(Form, Application, null, RelatedRules, false);
            if (brokenRules.Count > 0)
            {
                var destination = brokenRules.Exists(br => br.Severity == Severities.Hold) ? Destinations.Hold : Destinations.DataEntry;
                var dialog = new BrokenRulesDialog(brokenRules, destination, false, BrokenRulesDialog.BrokenRulesDialogMode.DataEntryHold);
                dialog.ShowDialog();

                if (dialog.Result == BrokenRulesDialog.BrokenRulesResult.ReturnToApplication)
                {
                    SetFocus();
                    return;
                }

                if (dialog.Result == BrokenRulesDialog.BrokenRulesResult.HoldApp && !BrokenRules.Any(kvp => kvp.Value.Exists(br => br.RuleID == HOLD_RULE_ID)))
                    brokenRules.Add(new BrokenRule(HOLD_RULE_ID, Severities.Hold, "Flagged for hold by user", new List<int>()));

                BrokenRules.Add(_taskID, brokenRules);
            }

            if (GoToNextTask != null)
                GoToNextTask(this, EventArgs.Empty);
        }

        public bool DetermineVisibility()
        {
            Visibility = RelatedFields.Count > 0 ? Visibility.Visible : Visibility.Collapsed;
            return Visibility == Visibility.Visible;
        }

        public Rect GetRectangle()
        {
            return ImageViewerUtility.GetRectangle(RelatedFields, Offset);
        }

        /// <summary>
        /// The fields with broken rules in red and, when asked, the zones of the task's fields.
        /// </summary>
        public virtual ObservableCollection<Highlight> GetHightlights(bool includeRelatedFields)
        {
            var highlights = new ObservableCollection<Highlight>();

            var brokenFieldIDs = BrokenRules.SelectMany(kvp => kvp.Value).SelectMany(br => br.FieldIDS).Distinct().ToList();
            Form.Groups.SelectMany(g => g.Fields).Where(f => brokenFieldIDs.Contains(f.ID)).ToList().ForEach(f =>
                f.Zones.ToList().ForEach(z => highlights.Add(new Highlight(z.X + Offset.X, z.Y + Offset.Y, z.Width, z.Height, Highlight.HighlightColors.Red))));

            if (includeRelatedFields)
                RelatedFields.ForEach(f => f.Zones.ToList().ForEach(z => highlights.Add(new Highlight(z.X + Offset.X, z.Y + Offset.Y, z.Width, z.Height))));

            return highlights;
        }

        public List<BrokenRule> EvaluateIndividual(Individual individual)
        {
            return BrokenRule.EvaluateRules(Form, Application, individual, RelatedRules, false);
        }

        public void RemoveBrokenRules(Guid uniqueID)
        {
            if (BrokenRules.ContainsKey(uniqueID))
                BrokenRules.Remove(uniqueID);
        }

        /// <summary>
        /// Hands the application, with the IDs of its broken rules, on to be saved to the destination.
        /// </summary>
        public void CompleteApplication(Destinations destination)
        {
            Application.BrokenRuleIDs = new ObservableCollection<int>(BrokenRules.SelectMany(kvp => kvp.Value).Select(br => br.RuleID).Distinct());

            if (Complete != null)
                Complete(this, new CompletionEventArgs(Application, destination));
        }

        public void UpdateHighlights()
        {
            if (HighlightsNeedUpdating != null)
                HighlightsNeedUpdating(this, EventArgs.Empty);
        }

        public void ShowProgress(bool show)
        {
            if (ProgressNeeded != null)
                ProgressNeeded(this, new ProgressNeededEventArgs(show));
        }

        public void MoveToPreviousTask()
        {
            if (GoToPreviousTask != null)
                GoToPreviousTask(this, EventArgs.Empty);
        }

        public void StartOver()
        {
            if (Restart != null)
                Restart(this, EventArgs.Empty);
        }

        public void KeyPressed(object sender, KeyEventArgs e)
        {
            if (TaskBaseKeyDown != null)
                TaskBaseKeyDown(sender, e);
        }

        protected void ade_InputEntered(object sender, InputEnteredEventArgs e)
        {
            if (ZoneNeedsSelecting != null)
                ZoneNeedsSelecting(sender, e);
        }
    }
}
