namespace TorvaNia.Base.Models.BaseModels
{
    /// <summary>
    /// Outcome of a file download: the saved file's path on success, otherwise a message.
    /// </summary>
    public class DownloadResult
    {
        public DownloadResult(bool success, string filePath, string message)
        {
            this.Success = success;
            this.FilePath = filePath;
            this.Message = message;
        }

        public bool Success { get; }
        public string FilePath { get; }
        public string Message { get; }
    }
}
