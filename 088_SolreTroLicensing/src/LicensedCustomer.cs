/*
 * Plain customer record with a numeric id, an email address and a name.
 */
namespace SolreTro.Licensing
{
    public class LicensedCustomer : ILicensedCustomer
    {
        public int CustomerId { get; set; }
        public string EmailAddress { get; set; }
        public string Name { get; set; }
    }
}
