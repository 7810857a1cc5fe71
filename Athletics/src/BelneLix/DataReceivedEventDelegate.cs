/*
 * Declares the callback signature for handlers taking a character array and an integer type code.
 */
namespace BelneLix
{
    public delegate void DataReceived(char[] data, int typ);
}
