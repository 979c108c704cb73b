namespace SolreTro.Entities.ViewModel
{
    /// <summary>
    /// A user account on a service or site: a user handle that stands for an account.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class UserAccountViewModel : UserHandleViewModel
    {
        public static new UserAccountViewModel CreateWithDefaults()
        {
            UserAccountViewModel result = new UserAccountViewModel();
            try
            {
                result.IsLoading = true;
                result.SetDefaults();
                return result;
            }
            finally
            {
                result.IsLoading = false;
            }
        }
    }
}
