/*
 * Four consecutive outcome codes, 0 to 3, for a message display call.
 */
namespace Ellemex.License
{
    public enum DisplayMessagesResult
    {
        DisplayMessagesResult_NoMessage = 0
        , DisplayMessagesResult_InformationMessages = 1
        , DisplayMessagesResult_BlockingMessageDisplayed = 2
        , DisplayMessagesResult_Retry = 3
    };
}
