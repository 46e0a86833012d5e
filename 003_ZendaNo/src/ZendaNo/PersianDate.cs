/*
 * ShamsiCalendar imports this namespace; none of its types is used, so it stays empty.
 */
namespace PersianDate
{
}
