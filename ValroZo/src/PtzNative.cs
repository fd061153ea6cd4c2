// The connection request the tour form's Test button needs and Module1 lacks: the server runs tour nTourNo
// of camera nCamNo as stored in the configuration being edited; RequestStopTour ends it.
using Stubs;

unsafe partial class Module1
{
    internal static EErr RequestTestTour(CVstSystemConnectionWrapper* connection, int nCamNo, int nTourNo) => (EErr)Server.Request(connection->m_nIndex, "test tour " + nTourNo + ", camera " + nCamNo);
}
