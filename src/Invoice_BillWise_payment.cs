/*
 * An empty serializable class with no members, fields or behaviour.
 */
using System;

namespace Business.Data
{
    [Serializable]
    public class Invoice_BillWise_payment
    {
    }
}
