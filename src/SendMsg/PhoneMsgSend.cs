/*
 * Records one text message send attempt, holding the number, the text, when it was sent, what came
 * back and the resulting state as plain properties over private fields.
 */
using System;

namespace Model.SendMsg
{
    /// <summary>
    /// 短信实体类
    /// </summary>
   public class PhoneMsgSend
    {
       private string telPhone;
       /// <summary>
       /// 手机号码
       /// </summary>
       public string TelPhone
       {
           get { return telPhone; }
           set { telPhone = value; }
       }
       private string sendInfo;
       /// <summary>
       /// 发送信息
       /// </summary>
       public    string SendInfo
       {
           get { return sendInfo; }
           set { sendInfo = value; }
       }
       /// <summary>
       /// Both dates are DateTime.MinValue until assigned, so an unset SendDate or EditTime reads
       /// as that value.
       /// </summary>
       private DateTime sendDate;
       /// <summary>
       /// 发送信息时间
       /// </summary>
       public DateTime  SendDate
       {
           get { return sendDate; }
           set { sendDate = value; }
       }
       private string resultInfo;
       /// <summary>
       /// 发送结果
       /// </summary>
       public    string ResultInfo
       {
           get { return resultInfo; }
           set { resultInfo = value; }
       }
       /// <summary>
       /// currentState defaults to 0, the number the state comment gives for success, so a new
       /// instance reads as successful until a state is set.
       /// </summary>
       private int currentState;
       /// <summary>
       /// 发送状态（0成功，900发送失败）
       /// </summary>
       public  int CurrentState
       {
           get { return currentState; }
           set { currentState = value; }
       }
       private DateTime editTime;
       /// <summary>
       /// 编辑转态时间
       /// </summary>
       public DateTime     EditTime
       {
           get { return editTime; }
           set { editTime = value; }
       }
    }
}
