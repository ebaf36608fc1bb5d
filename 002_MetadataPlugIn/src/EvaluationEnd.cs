namespace MetadataPlugIn
{
    /// <summary>
    /// Shown when the account's lookups are used up; the credentials of a full account entered
    /// here are saved as in Options.
    /// </summary>
    public class EvaluationEnd : Options
    {
        public EvaluationEnd(MetadataRetriever retriever) : base(retriever)
        {
            this.labelMessage.Text = "The evaluation's lookups are used up. Please enter the user name and password of a full account.";
            this.Name = "EvaluationEnd";
            this.Text = "Evaluation Ended";
        }
    }
}
