namespace TORNERIA.Mobile.Core.Models.Enums
{
    public enum CrossWebTypeEnum
    {
        /// <summary>
        /// None takes 0. The rest identify messages exchanged with the web view, in implicit order.
        /// </summary>
        None,
        WebInitSuccess_Enum,
        PhoneInitData_Enum,//初始化手机数据
        PageBack_Enum,//页面返回
        TakePictures_Enum,//图片
        TakeAlbum_Enum,//相册
        TakeCamera_Enum,//相机
        Scan_Enum, //扫描
        GPS_Enum, //GPS
        GPSAddress_Enum, //GPS附近地址
        URLReuest_Enum, //访问接口
        HUDNotice_Enum, //消息通知
        // 网页消息 (CrossWebPage 使用的名称)
        GetUserInfo,
        ResponseUser,
        PopPage,
        ChooseImage,
        ChooseAlbum,
        TakePhoto,
        ScanQR,
        SingleLocate,
        SingleReLocate,
        RequestData,
        ShowHints,
    }
}
