/*
 * Holds the three things needed to handle one HTTP exchange from a listener: the incoming request,
 * the response used to answer it, and a culture. The constructor sets all three once, and
 * read-only properties expose them, so a handler that receives this object cannot replace any of
 * them.
 */
using System.Globalization;
using System.Web;
using System.Net;

namespace TorvoVel.BLL.Communications.GPRS_IFACE
{
    /// <summary>打卡機回應要求時的情況代入</summary>
    class HTTPAnalyzeArgs
    {
        /// <summary>回應打卡機要求時，產生的新的HttpListenerResponse物接</summary>
        private HttpListenerResponse m_response = null;
        /// <summary>打卡機回應HTTP要求物件(內包含來自打卡機的HTTP要求)</summary>
        public HttpListenerResponse Response { get { return m_response; } }

        /// <summary>打卡機的HTTP要求物件(內包含來自打卡機的HTTP要求)</summary>
        private HttpListenerRequest m_request = null;
        /// <summary>打卡機的HTTP要求物件(內包含來自打卡機的HTTP要求)</summary>
        public HttpListenerRequest Request { get { return m_request; } }

        /// <summary>語系</summary>
        private CultureInfo m_language = null;
        /// <summary>語系</summary>
        public CultureInfo language { get { return m_language; } }
        


        /// <summary>
        /// 使用構造器，設定物件
        /// </summary>
        /// <param name="request">接收自打卡機的connection request</param>
        /// <param name="response">打卡機回應時，產生的HttpListenerResponse物接</param>
        /// <param name="language">語系</param>
        public HTTPAnalyzeArgs(HttpListenerRequest request, HttpListenerResponse response,CultureInfo language)
        {
            // Arguments are stored as given, with no null check, so a null request, response or
            // culture only shows up when a consumer reads the matching property.
            this.m_request = request;
            this.m_response = response;
            this.m_language = language;
        }

    }//class_HTTPAnalyzeArgs

}
