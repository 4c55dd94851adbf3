namespace Manegment_Gym
{
    /// <summary>
    /// The fees that PaymentFee has paid, with their paydate.
    /// </summary>
    public class ListPaymentFee : ListFee
    {
        public ListPaymentFee() : base("ListPaymentFee", "لیست شهریه های پرداخت شده", "select * from Fee where paydate is not null")
        {
        }
    }
}
