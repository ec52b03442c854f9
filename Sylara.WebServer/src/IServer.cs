/*
 * Callbacks through which Host reports request progress and errors to Server.
 */
namespace Sylara.WebServer
{
    interface IServer
    {
        void HandleBeginRequest(RequestEventArgs args);
        void HandleEndRequest(RequestEventArgs args);
        void HandleError(ServerErrorEventArgs args);
    }
}
