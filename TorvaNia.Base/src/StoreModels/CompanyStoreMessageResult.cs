/*
 * Holds a store message's type code and description, header, body and integer allowRefills value.
 */
namespace TorvaNia.Base.Models.StoreModels
{
    public class CompanyStoreMessageResult
    {
        public int messageType;
        public string messageTypeDesc;
        public string messageHeader;
        public string messageBody;
        public int allowRefills;
    }
}
