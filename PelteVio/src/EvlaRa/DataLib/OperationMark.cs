/*
 * Numeric codes 0 to 7 for comparison operators in where conditions.
 */
namespace EvlaRa.DataLib
{
    public enum OperationMark
    {
        like = 0,
        大于 = 1,
        小于 = 2,
        大于等于 = 3,
        小于等于 = 4,
        等于 = 5,
        In = 6,
        不等于 = 7
        
    }
}
