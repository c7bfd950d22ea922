/*
 * Adds a decimal view of the integer price and country codes for both parties.
 */
namespace GalvaDex.Model.Garmerex
{
    public class client_rec_dto : client_rec
    {
        public decimal decimal_price
        {
            get
            {
                return (decimal)this.iprice / 100;
            }
            set
            {
                // The price is stored in hundredths and the cast truncates, so 12.345 is stored as
                // 1234 and read back as 12.34.
                this.iprice = (int)(value * 100);
            }
        }

        public string sender_countrycode { get; set; }

        public string receiver_countrycode { get; set; }
        public client_rec_extensions extensions { get; set; }
    }
}
