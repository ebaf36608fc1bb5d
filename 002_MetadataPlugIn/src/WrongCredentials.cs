namespace MetadataPlugIn
{
    /// <summary>
    /// Shown when the service refuses the user name or password; the ones entered are saved as in
    /// Options.
    /// </summary>
    public class WrongCredentials : Options
    {
        public WrongCredentials(MetadataRetriever retriever) : base(retriever)
        {
            this.labelMessage.Text = "The BRIBEVO service refused your user name or password. Please enter them again.";
            this.Name = "WrongCredentials";
            this.Text = "Wrong User Name or Password";
        }
    }
}
