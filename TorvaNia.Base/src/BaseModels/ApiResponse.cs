namespace TorvaNia.Base.Models.BaseModels
{
    /// <summary>
    /// The envelope of every Rx API reply: {success, error, errorMessage, errorCode, data}.
    /// </summary>
    public class ApiResponse<T>
    {
        public bool success { get; set; }
        public bool error { get; set; }
        public string errorMessage { get; set; }
        /// <summary>
        /// The server's code, or for a failed call 2 (offline or timed out), 1 (name lookup), 0
        /// (other) or the HTTP status of a non-200 reply.
        /// </summary>
        public int errorCode { get; set; }
        public T data { get; set; }

        public static ApiResponse<T> ErrorResponse(int code, string message)
        {
            return new ApiResponse<T>
            {
                success = false,
                error = true,
                errorCode = code,
                errorMessage = message
            };
        }
    }
}
