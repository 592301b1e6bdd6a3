using UnityEngine;
using rennotia;

namespace UIMail
{
    /// <summary>
    /// One mail of the mail list: subject, time and read state; a click fetches the mail and opens it
    /// in the window's content panel.
    /// </summary>
    public class MailItem : MonoBehaviour
    {
        public UILabel labelSubject;
        public UILabel labelTime;
        public GameObject unreadMark;

        public Mail_Get_List_Res.Mail mail;
        private GUIMail mRoot;

        public void Initialize(GUIMail root, Mail_Get_List_Res.Mail mail)
        {
            mRoot = root;
            this.mail = mail;
            if (labelSubject != null) labelSubject.text = mail.subject;
            if (labelTime != null) labelTime.text = mail.sendTime;
            if (unreadMark != null) unreadMark.SetActive(!mail.isRead);
            UIEventListener.Get(gameObject).onClick = OnClickItem;
        }

        private void OnClickItem(GameObject go)
        {
            mail.isRead = true;
            if (unreadMark != null) unreadMark.SetActive(false);
            NetSender.Instance.Mail_Get_Content_Req(MailTypeEnum.PLAYER, mail.mailId, delegate(Packet p)
            {
                Mail_Get_Content_Res res = p.data as Mail_Get_Content_Res;
                if (res != null && res.errorCode == 10000 && mRoot.mailContent != null)
                {
                    mRoot.mailContent.gameObject.SetActive(true);
                    // The answer says whether it is a player's or the system's mail (whose attachments are claimed).
                    mRoot.mailContent.Initialize(res, res.mailTypeEnum);
                }
            });
        }
    }
}
