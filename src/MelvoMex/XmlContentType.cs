/*
 * Lists kinds of XML content, numbered implicitly from zero in order.
 */
namespace MelvoMex
{
    public enum XmlContentType
    {
        USER_DATA,
        SERVER_URL,
        EASY_LOGIN
    }
}
