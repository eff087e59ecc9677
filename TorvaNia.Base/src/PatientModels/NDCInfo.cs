namespace TorvaNia.Base.Models.PatientModels
{
    /// <summary>
    /// A drug by its NDC, for its MediSpan details.
    /// </summary>
    public class NDCInfo
    {
        public string vcNDC { get; set; }
    }
}
