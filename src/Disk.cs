using Newtonsoft.Json;
using System.Net;

namespace AllaTor.Engine
{
    public static class Disk
    {
        public static bool DownloadData()
        {
            AppService.wb = new WebClient();
            var decryptedDiskConfig = F.DecryptAES(F.ReadText(Config.AppPath + "ic.config"), 
                Config.AESPassword, "SALT_PLACEHOLDER", "SHA1", 2, "IV_PLACEHOLDER16", 256);
            var result = F.ToObj(AppService.wb.UploadString($"{Config.RPCRequestURL}&type=diskCrawler", F.Encode64(decryptedDiskConfig)));
            if (result.status == "success")
            {
                for (var i = 0; i < result.data.Count; i++)
                {
                    Models.DiskData.list_disk.Add(new Models.Disk
                    {
                        id = result.data[i].id,
                        name = result.data[i].name,
                        hash = result.data[i].hash,
                        updated = result.data[i].updated,
                        expired = result.data[i].expired,
                        size = result.data[i].size,
                        start = result.data[i].start
                    });
                }
                return true;
            }
            else
            {
                return false;
            }
        }
    }
}
