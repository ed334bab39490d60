/*
 * Declares an empty parameterless constructor for one part of the partial class.
 */
namespace PelteVio.PayCent
{
    public partial class CPayCent
    {
        /// <summary>
        /// Field initializers from any other parts still run before this body.
        /// </summary>
        public CPayCent()
        {

        }
    }
}
