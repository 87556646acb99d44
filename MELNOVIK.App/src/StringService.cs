namespace PLEE.Services
{
    /// <summary>
    /// The app's text service; each brand sets the environment of the string store it reads.
    /// </summary>
    public class StringService
    {
        public string StringStoreEnvironment { get; set; }
    }
}
