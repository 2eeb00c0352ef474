namespace Altara.Events
{
    /// <summary>
    /// The named events component under the name the menus fetch it by.
    /// </summary>
    public class NamedEventHelper : NamedEventsBehaviour
    {
    }
}
