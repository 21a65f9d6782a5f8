/*
 * Holds three point-of-sale settings: two flags and a code string. Each is exposed through a plain
 * get/set property over a private field, with no validation or coupling between them.
 */
namespace FenraLio.ServiceInterface.ApiPosBehaviours.DataContracts
{
    public class ApiPosBehaviour
    {
        /// <summary>
        /// No constructor is declared, so both flags start false until a caller sets them.
        /// </summary>
        private bool registerTransactionWithError;
        private bool createDefaultClubMembership;
        /// <summary>
        /// Stays null until set, because nothing here assigns an initial value.
        /// </summary>
        private string pointOfSaleCode;

        public bool CreateDefaultClubMembership
        {
            get
            {
                return createDefaultClubMembership;
            }

            set
            {
                createDefaultClubMembership = value;
            }
        }

        public string PointOfSaleCode
        {
            get
            {
                return pointOfSaleCode;
            }

            set
            {
                pointOfSaleCode = value;
            }
        }

        public bool RegisterTransactionWithError
        {
            get
            {
                return registerTransactionWithError;
            }

            set
            {
                registerTransactionWithError = value;
            }
        }
    }
}
