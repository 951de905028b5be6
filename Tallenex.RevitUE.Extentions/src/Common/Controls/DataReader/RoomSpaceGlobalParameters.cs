/*
 * Static, reassignable names used when importing Room and Space geometry: shared-parameter file
 * and group names, category identifiers and one parameter name.
 */
namespace Tallenex.RevitUE.Extentions.Common.Controls.DataReader
{
    public class RoomSpaceGlobalParameters
    {
        public RoomSpaceGlobalParameters() { }
        // 利用Room/Space導入幾何信息的時候，如果Space和Room同時存在，那麽因為Space和Room共享參數，會先導入Space的幾何參數，然後再導入Room的幾何參數。
        // 為了始終優先導入Room的幾何參數，特別做了如下約定：從ProjectParametes.txt中獲取共享參數，然後從MEPSpace類別的其他所有的共享參數中剔除，只導入Room類別的幾何參數。

        // 項目生成的參數
        public static string ProjectSharedParametersFile = "ProjectParametes.txt";
        public static string ProjectSharedParametersGroupName = "GeneralParameter";

        /// <summary>
        /// This is a separate shared-parameter file from ProjectSharedParametersFile above.
        /// </summary>
        public static string tools4RevitSharedFile = "T4R_SharedParameters.txt";

        public static string wordMEPSpaces = "OST_MEPSpaces";
        public static string wordRooms = "OST_Rooms";
        /// <summary>
        /// This is the common prefix of both category identifiers above.
        /// </summary>
        public static string wordOST = "OST_";
        public static string parameterName_HVACId = "HVAC ID";
    }
}
