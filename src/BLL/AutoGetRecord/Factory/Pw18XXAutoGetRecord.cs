/*
 * Reads and sets a device's callback URL through ApiConnect, reaching the device at its IpEthernet
 * address and naming it by its GateID, both taken from the DTO stored at construction. GetUrl and
 * SetUrl each build a new ApiConnect and parameter object on every call, and each blocks the
 * calling thread until the async API call completes.
 */
using TorvoVel.BLL.API.APIModels.GetCallBack;
using TorvoVel.BLL.API;
using TorvoVel.BLL.AutoGetRecord.InterFace;
using TorvoVel.BLL.AutoGetRecord.Model;
using System;
using System.Threading.Tasks;
using TorvoVel.BLL.Cntrls;
using TorvoVel.BLL.API.APIModels;

namespace TorvoVel.BLL.AutoGetRecord.Factory
{
    public class Pw18XXAutoGetRecord : IAutoGetRecordSetting
    {
        private AutoGetRecordDeviceDto device;

        public Pw18XXAutoGetRecord(AutoGetRecordDeviceDto device)
        {
            this.device = device;
        }

        public GetCallBackOutputDto GetUrl()
        {
            var gateId = device.GateID;
            ApiConnect api = new ApiConnect(device.IpEthernet);


            UniubiBaseParamDto uniubiBaseParamDto = new UniubiBaseParamDto();

            uniubiBaseParamDto.GateId = gateId;
            return Task.Run(async () => await api.GetUniubiCallBack(uniubiBaseParamDto)).Result;

            
        }

        public UniubiBaseOutputDto SetUrl(string url)
        {
            SettingCntrl settingCntrl = new SettingCntrl();
            var result = settingCntrl.SetUniubiSitting(device.IpEthernet);

            // If the settings step reports failure, its result is returned unchanged and no
            // callback URL is sent to the device.
            if (result.IsOk == false)
                return result;

            var gateId = device.GateID;
            ApiConnect api = new ApiConnect(device.IpEthernet);
          

            UniubiBaseParamDto uniubiBaseParamDto = new UniubiBaseParamDto();

            uniubiBaseParamDto.GateId = gateId;
            uniubiBaseParamDto.Url = url;
            return Task.Run(async () => await api.SetUniubiCallBack(uniubiBaseParamDto)).Result;
           
           
        }
    }
}
