/*
 * Declares a contract to read a URL and set a new one, each returning a result object.
 */
using TorvoVel.BLL.API.APIModels.GetCallBack;

namespace TorvoVel.BLL.AutoGetRecord.InterFace
{
    public interface IAutoGetRecordSetting 
    {
        GetCallBackOutputDto GetUrl();
        TorvoVel.BLL.API.APIModels.UniubiBaseOutputDto SetUrl(string url);

    }
}
