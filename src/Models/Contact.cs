/*
 * Contact form record that the controller binds, validates and stores through the context.
 */
namespace BikeStore.Models;

public class Contact
{
    public int Id { get; set; }
    /// <summary>
    /// The initializer runs whenever a Contact is constructed, so a bound form without this field
    /// gets the current local time.
    /// </summary>
    public DateTime TimeStamp { get; set; } = DateTime.Now;
    public string FirstName { get; set; } = "";
    public string LastName { get; set; } = "";
    public string PostalCode { get; set; } = "";
    public string Email { get; set; } = "";
    public string Topic { get; set; } = "";
    public string PhoneNumber { get; set; } = "";
    public string Message { get; set; } = "";
}
