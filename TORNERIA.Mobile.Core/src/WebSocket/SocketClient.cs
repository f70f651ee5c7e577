/*
 * Wraps one SignalR hub connection that carries instant messages for a single company. The
 * constructor builds the connection with a fixed bearer token, Newtonsoft JSON using the shared
 * JsonHelper settings, and automatic reconnect. It also wires the incoming "SendImMsg" handler and
 * the lifecycle events. Incoming payloads are JSON strings, which are deserialized into ImMsgModel
 * and handed to the ListenImMsg callback. Outgoing messages are built from the company data,
 * serialized to a string and sent to the hub method of the same name. Callers register callbacks
 * through the public properties and control the connection with Start, Stop and Dispose.
 */
using Microsoft.AspNetCore.SignalR.Client;
using Microsoft.Extensions.DependencyInjection;
using TORNERIA.DataUtils;
using TORNERIA.DataUtils.Helper;
using TORNERIA.EntityModel.Business.Message.IM;
using TORNERIA.EntityModel.Result;
using TORNERIA.Mobile.Core.Models.Storage;
using System;
using System.Threading.Tasks;

namespace TORNERIA.Mobile.Core.WebSocket
{
    /// <summary>
    /// Socket连接客户端
    /// </summary>
    public class SocketClient : IDisposable
    {
        /// <summary>
        /// Built once in the constructor and shared by every method, so Stop and Dispose act on the
        /// same connection that messages travel over.
        /// </summary>
        readonly HubConnection connection;
        /// <summary>
        /// Supplies the company ID, server time and logged-in user's sign stamped onto every
        /// outgoing message.
        /// </summary>
        readonly CompanyModel company;

        public SocketClient(CompanyModel company, string url, string token)
        {
            this.company = company;

            #region 添加自定义头
            connection = new HubConnectionBuilder().WithUrl(url, options =>
            {
                // The token is captured once, so every connect or reconnect presents the same
                // string.
                options.AccessTokenProvider = () => Task.FromResult(token);
            })
             .AddNewtonsoftJsonProtocol(c =>
               c.PayloadSerializerSettings = JsonHelper.Settings)
                .WithAutomaticReconnect()
                .Build();
            #endregion
            #region 监听IM消息
            // The hub pushes a JSON string rather than a typed object, so it is deserialized here
            // with the same JsonHelper used for sending.
            connection.On<string>("SendImMsg", c =>
            {
                try
                {
                    var entity = JsonHelper.Deserialize<ImMsgModel>(c, false);
                    // When no subscriber is set, the parsed message is dropped silently.
                    ListenImMsg?.Invoke(entity);
                }
                catch (Exception e)
                {
                    // A payload that fails to parse is logged with its raw text and swallowed, so
                    // one bad message does not break the handler for later ones.
                    LogHelper.Error(e,c);
                }
             
            });
            #endregion
            #region 连接事件
            this.connection.Closed += Connection_ClosedAsync;
            this.connection.Reconnecting += Connection_ReconnectingAsync;
            this.connection.Reconnected += Connection_ReconnectedAsync;
            #endregion
            this.Connect();//初始化socket连接
        }
        private Task Connection_ReconnectedAsync(string arg)
        {
            LogHelper.Info("重新连接成功!");
            // Only a successful automatic reconnect raises this callback.
            LinstenConnectSuccess?.Invoke();
            return Task.CompletedTask;
        }
                

        private Task Connection_ReconnectingAsync(Exception arg)
        {
            LogHelper.Info("正在重新连接...");
            return Task.CompletedTask;
        }
        #region 监听IM消息回调
        public Action<ImMsgModel> ListenImMsg { get; set; }

        public Action<long,long,long, string> ListenRecall { get; set; }
        #endregion
        /// <summary>
        /// 监听连接状态
        /// </summary>
        public Action LinstenConnectSuccess { get; set; }
        

        private Task Connection_ClosedAsync(Exception arg)
        {
            // On a normal StopAsync, SignalR passes a null exception here, so this also logs
            // ordinary stops.
            LogHelper.Error(arg, "连接关闭");
            return Task.CompletedTask;
        }
        /// <summary>
        /// 是否连接
        /// </summary>
        /// <returns></returns>
        public bool IsConnect()
        {
            if (this.connection == null)
            {
                return false;
            }

            // Only Disconnected counts as not connected, so Connecting and Reconnecting both
            // report true.
            if (this.connection.State == HubConnectionState.Disconnected)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// 与Hub建立连接
        /// </summary>
        private async void Connect()
        {
            try
            {
            }
            catch (Exception e)
            {
                LogHelper.Error(e, "连接失败!");
            }
        }
        /// <summary>
        /// 发送即时消息
        /// </summary>
        /// <param name="gorupID"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        public async Task<ApiItemResult<ImMsgResultModel>> SendImMsgAsync(long gorupID,MsgContentModel data)
        {
          
            // Checked before the try block, so callers receive the ArgumentNullException directly.
            if (data == null)
            {
                throw new ArgumentNullException(nameof(data));
            }

            try
            {
                // CreateDate comes from the company's server time rather than the device clock.
                ImMsgModel entity = new ImMsgModel ()
                {
                    CompanyID=company.ID,
                    GroupID=gorupID,
                    MsgContent=data,
                    CreateDate=company.ServerDateTime,
                    UserSign = company.LoginUser.UserSign
                };
                // The entity travels as a serialized string, matching the string form the receive
                // handler expects, and the hub's typed result is returned as is.
                var result = await this.connection.InvokeAsync<ApiItemResult<ImMsgResultModel>>("SendImMsg", JsonHelper.Serialize(entity, false));

                return result;
            }
            catch(Exception e)
            {
                throw e;
            }
         
        }
        /// <summary>
        /// 停止连接
        /// </summary>
        public Task Stop()
        {
            // Returns the stop task so callers can await shutdown before reconnecting or
            // disposing.
            return this.connection.StopAsync();
        }
        /// <summary>
        /// 开启连接
        /// </summary>
        public void Start()
        {
            Connect();
        }
        /// <summary>
        /// 释放资源
        /// </summary>
        public void Dispose()
        {
            this.connection.StopAsync();
            this.connection.DisposeAsync();
        }
    }
}
