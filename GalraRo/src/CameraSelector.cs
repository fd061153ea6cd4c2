/*
 * Shows a row of numbered camera buttons inside a user control and reports which one the user
 * picks. SelectCameraCount adds or removes buttons in panel1, spacing them by the template width
 * plus one pixel. EnableControls runs on load and on every resize, and decides whether the row
 * fits or whether panel1 must be widened and slid left and right behind the arrow buttons. A click
 * passes from the button collection through CameraButtonClick and PerformButtonClicked to the
 * ButtonCamera event, while SelectCamera sets the selection from code without raising that event.
 * The per-camera setters do nothing until SelectCameraCount has created the button at that index,
 * and layout waits until Load has set m_bLoaded.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ValvoLia;

namespace GalraRo
{
    /// <summary>
    /// カメラボタン集コントロール
    /// </summary>
    public class CameraSelector : UserControl
    {
        /// <summary>
        /// カメラ数
        /// </summary>
        private int m_nCameraCount;

        /// <summary>
        /// カメラ未選択許容か？(押したボタンが再度押されたら未選択状態にする)
        /// </summary>
        private bool m_bUnselectable;

        /// <summary>
        /// カメラボタン配置管理コレクション
        /// </summary>
        private BtnArray MyControlArray = new BtnArray();

        /// <summary>
        /// カメラボタンをクリックされた
        /// </summary>
        public event ButtonCameraHandler ButtonCamera;

        /// <summary>
        /// Handlers receive this control as sender, and the event arguments carry the selected
        /// camera index, or -1 when the selection was cleared.
        /// </summary>
        public delegate void ButtonCameraHandler(object sender, GarneNix.SimpleEventArgs e);

        /// <summary>
        /// カレントのカメラボタン番号(-1=未選択)
        /// </summary>
        private int m_nCurrentButton = -1;

        /// <summary>
        /// カメラ選択ボタンをクリックされた時のイベント転送
        /// </summary>
        /// <param name="e"></param>
        protected virtual void OnButtonCamera(GarneNix.SimpleEventArgs e)
        {
            if (ButtonCamera != null)
                ButtonCamera(this, e);
        }

        /// <summary>
        /// カメラボタン集からのカメラ選択ボタンのクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CameraButtonClick(object sender, GarneNix.ButtonEventArgs e)
        {
            // nParam1 carries the index of the clicked button; when the button reports that it is
            // not pushed after the click, the selection is cleared by passing -1 instead.
            int nCamNo = (int)e.nParam1;
            if (e.bPushed == false)
                nCamNo = -1;               //-1=未選択状態にする
            
            PerformButtonClicked(nCamNo);
        }

        /// <summary>
        /// 表示スライドナンバー0～
        /// </summary>
        private int m_nSlideNo = 0;

        /// <summary>
        /// 表示スライドの個数
        /// </summary>
        private int m_nSlideCount = 1;


        public CameraSelector()
        {
            // Only builds the child controls; the camera buttons, the click wiring and the layout
            // come later in CameraSelector_Load and SelectCameraCount.
            InitializeComponent();
        }

        /// <summary>
        /// 子供たちの実際のボタン表示領域。
        /// slideナンバーではなく、ここの配置で表示ボタンが変わる
        /// </summary>
        private Panel panel1;

        /// <summary>
        /// 右スライドボタンを載せる領域
        /// </summary>
        private Panel panelRight;

        private VstButtonV04 btnTemplate;
        /// <summary>
        /// The arrow buttons are shown only when the row is wider than the control, and btnRight
        /// sits inside panelRight.
        /// </summary>
        private VstButtonV04 btnLeft;
        private VstButtonV04 btnRight;

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// UI起動直後
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CameraSelector_Load(object sender, EventArgs e)
        {
            // btnTemplate is never shown; it only supplies the size and skin that
            // SelectCameraCount copies to each camera button, and the spacing that EnableControls
            // and MoveSlide compute with.
            btnTemplate.Visible = false;

            // The collection's click event is routed to CameraButtonClick here, during Load.
            MyControlArray.ButtonClick += new BtnArray.ButtonClickHandler(CameraButtonClick);

            // The arrows and the right-hand panel are pinned to the top edge; EnableControls later
            // sets panelRight.Left.
            btnLeft.Top = 0;
            btnRight.Top = 0;
            btnLeft.Left = 0;
            panelRight.Top = 0;

            if (DesignMode == true)
            {
                SelectCameraCount(16);              //デザインモード確認用
            }

            // Bringing the arrows and panelRight to the front lets them cover the parts of the
            // wider panel1 that slide underneath them.
            btnLeft.BringToFront();
            btnRight.BringToFront();
            panelRight.BringToFront();
            btnLeft.EnablePressureMode(true);       // ボタンの押しっぱなし可能
            btnRight.EnablePressureMode(true);      //同上
            // m_bLoaded must be set before EnableControls, which returns at once while it is
            // false.
            m_bLoaded = true;

            EnableControls();
        }


        /// <summary>
        /// 初期化完了後かどうか
        /// </summary>
        private bool m_bLoaded;

        /// <summary>
        /// One tooltip instance is shared by all camera buttons, and SetCameraName registers each
        /// button's text on it.
        /// </summary>
        private System.Windows.Forms.ToolTip m_oToolTip = new System.Windows.Forms.ToolTip();

        /// <summary>
        /// 表示領域変更
        /// </summary>
        private void EnableControls()
        {
            // Before Load, calls from SelectCameraCount and Resize are ignored; Load then runs
            // this once itself.
            if (m_bLoaded == false)
                return;

            int nCameraCount = MyControlArray.Count;                    //配置済みボタン数
            int nAllBtnWidth = 0;
            // Each button takes its width plus a one-pixel gap, the same spacing SelectCameraCount
            // uses to place them; for example, 16 buttons of width 37 need 16 × 38 = 608 pixels.
            if (nCameraCount > 0)
                nAllBtnWidth = (btnTemplate.Width + 1) * nCameraCount;  //すべてのボタン幅

            int nWidth = Width;                                         //コントロールの幅
            bool bNeedSlide = (nWidth < nAllBtnWidth);                  //左右スライドが必要か

            // Everything fits, so panel1 fills the control, the slide state is reset, and the
            // arrows are hidden below.
            if (bNeedSlide == false)
            {
                panel1.Left = 0;
                panel1.Size = Size;

                m_nSlideCount = 1;
                m_nSlideNo = 0;
            }
            else
            {
                //スライド表示領域有
                int nMoveAreaWidth = nWidth;                            //見えているスライド表示領域の幅
                // The visible strip is the control width minus both arrows and two pixels of gaps,
                // and is never negative; for example, a width of 400 with 27-pixel arrows leaves
                // 400 − 27 − 27 − 2 = 344.
                nMoveAreaWidth -= btnLeft.Width;
                nMoveAreaWidth -= btnRight.Width;                       //三角ボタンの分を除く
                nMoveAreaWidth -= 2;
                if (nMoveAreaWidth < 0)
                    nMoveAreaWidth = 0;

                // panel1 is stretched to hold every button; only the part between the arrows
                // shows, and changing panel1.Left does the scrolling.
                panel1.Width = nAllBtnWidth;                            //全ボタン分の幅にしてしまう。表示に関わるのは↑の部分

                // Whole buttons that fit: 344 / 38 = 9 in the example, so panelRight.Left = 27 + 1
                // + 38 × 9 = 370, where it covers anything past the ninth visible button.
                int nShowBtnCount = nMoveAreaWidth / (btnTemplate.Width + 1);       //表示フレームに表示できるボタン数
                panelRight.Left = btnLeft.Width + 1 + (btnTemplate.Width + 1) * nShowBtnCount;

                //全ボタン数－途中で見えなくなるボタン数＋１　がスライドナンバーの最大数
                m_nSlideCount = nCameraCount - nShowBtnCount + 1;
                // With 16 buttons and 9 visible there are 16 − 9 + 1 = 8 slide positions, numbered
                // 0 to 7, and each one shifts the row by one button.
                if (m_nSlideCount < 1)
                    m_nSlideCount = 1;

                // A slide number left over from an earlier, different layout is pulled back into
                // the range 0 to m_nSlideCount − 1.
                if (m_nSlideNo >= m_nSlideCount)                        //過去の状態として大きくなり過ぎている
                    m_nSlideNo = m_nSlideCount - 1;
                if (m_nSlideNo < 0)                                     //負数になってる。ありえないけど
                    m_nSlideNo = 0;

                // Re-aims the view at the current selection; with no selection (-1), this scrolls
                // back to slide 0.
                MoveSlideTo(m_nCurrentButton);                          //表示を設定
            }

            btnLeft.Visible = bNeedSlide;
            btnRight.Visible = bNeedSlide;
            panelRight.Visible = bNeedSlide;

            // The arrows are recoloured to the control's current background, which SetLightBkg may
            // have changed.
            btnLeft.BackColor = BackColor;
            btnRight.BackColor = BackColor;

            // Also runs in the non-sliding branch, where a single slide leaves both arrows
            // disabled.
            EnableSlideButtons();
        }


        /// <summary>
        /// 明るい背景＝ライトスキンかどうか
        /// </summary>
        /// <param name="bUseLightBkg"></param>
        public void SetLightBkg(bool bUseLightBkg)
        {
            // The template's flag is updated too, so buttons that SelectCameraCount creates later
            // inherit the skin.
            btnTemplate.UseLightBkg = bUseLightBkg;

            int nMax = MyControlArray.Count;
            for (int n = 0; n < nMax; n++)
            {
                MyControlArray[n].UseLightBkg = bUseLightBkg;
            }

            btnLeft.UseLightBkg = bUseLightBkg;         //三角ボタンも
            btnRight.UseLightBkg = bUseLightBkg;

            if (bUseLightBkg == false)
            {
                BackColor = SkinColor.Bkg;
                panel1.BackColor = SkinColor.Bkg;
            }
            else
            {
                BackColor = SkinColor.BkgLight;
                panel1.BackColor = SkinColor.BkgLight;
            }
        }

        /// <summary>
        /// 右端の表示済みボタン。これの右が残り幅
        /// 残り幅＜ボタン幅 だとビューが割れる
        /// </summary>
        /// <returns></returns>
        public int GetLastVisibleBtnRightPos()
        {
            // When sliding, the right edge is the right arrow's edge inside panelRight, in this
            // control's coordinates.
            if (panelRight.Visible == true)
            {
                return panelRight.Left + btnRight.Left + btnRight.Width;
            }

            // Otherwise it is the last button's right edge inside panel1; for example, 5 buttons
            // of width 37 end at 4 × 38 + 37 = 189.
            if (m_nCameraCount > 0)
            {
                VstButtonV04 btnLast = MyControlArray[m_nCameraCount - 1];
                return btnLast.Left + btnLast.Width;
            }
            else
            {
                // Reached only while m_nCameraCount is still 0, that is, before SelectCameraCount
                // has run.
                return panel1.Width;
            }
        }

        /// <summary>
        /// 左右スライドボタンの許容状態を設定（端まで来たら押せなくする）
        /// </summary>
        private void EnableSlideButtons()
        {
            // Left is usable only past slide 0, and right only before the last slide.
            btnLeft.Enabled = (m_nSlideNo > 0);
            btnRight.Enabled = (m_nSlideNo < m_nSlideCount - 1);
        }


        /// <summary>
        /// 指定ナンバーのカメラボタンを押し状態にする
        /// </summary>
        /// <param name="nIndex"></param>
        public void SelectCamera(int nIndex)
        {
            // Selection from code: the previous button is released and the new one pressed,
            // without raising ButtonCamera.
            VstButtonV04 btnOld = null;
            if (m_nCurrentButton != -1)
            {
                btnOld = GetButtonFromIndex(m_nCurrentButton);
                if (btnOld != null)
                {
                    btnOld.Pushed = false;
                }
            }

            // An index with no button, such as -1, is still stored as current, and in that case no
            // button ends up pressed.
            m_nCurrentButton = nIndex;
            VstButtonV04 btn = GetButtonFromIndex(m_nCurrentButton);
            if (btn != null)
            {
                btn.Pushed = true;
            }

            // Before Load the layout does not exist yet, so scrolling to the selection waits until
            // EnableControls runs from Load.
            if (m_bLoaded == true)
                MoveSlideTo(m_nCurrentButton);
        }

        /// <summary>
        /// 現在選択しているボタンのナンバーを返す。
        /// </summary>
        /// <returns></returns>
        public int GetSelectedCamera()
        {
            return m_nCurrentButton;         //-1=未選択状態
        }


        /// <summary>
        /// 未選択状態にすることを許可する場合にはtrue
        /// </summary>
        /// <param name="bUnselectable"></param>
        public void EnableUnselect(bool bUnselectable)
        {
            // The flag is kept so that buttons added later by SelectCameraCount get it, and it is
            // applied now to each of the m_nCameraCount existing buttons.
            m_bUnselectable = bUnselectable;

            for (int n = 0; n < m_nCameraCount; n++)
            {
                var btn = GetButtonFromIndex(n);
                btn.Unpushable = m_bUnselectable;
            }
        }


        /// <summary>
        /// 指定ボタンの表示を状態に応じて調整する
        /// </summary>
        /// <param name="oBtn"></param>
        private void UpdateFooterIcon(VstButtonV04 oBtn)
        {
            // A lock wins over everything: its icon replaces the type icon, and either a lock or
            // missing rights disables the button so it cannot be pressed.
            bool bLocked = (oBtn.CustomInt1 == 1);          //ロックされているか
            bool bDisabled = (oBtn.CustomInt3 == 1);        //権限がないか
            //
            //CustIntメモ
            //[1]      [2]          [3]
            //1=ロック 0=指定なし   0=全権限あり
            //         1=PTZ        1=全権限なし
            //         2=固定

            if (bLocked)
                oBtn.FooterIcon = Properties.Resources.CamBtnLockDisabled;     //コレが一番強い
            else if (oBtn.CustomInt2 == (int)CameraTypes.PTZ)
                oBtn.FooterIcon = Properties.Resources.CamBtnPtz;
            else if (oBtn.CustomInt2 == (int)CameraTypes.FIXED)
                oBtn.FooterIcon = Properties.Resources.CamBtnFixed;
            else
                oBtn.FooterIcon = null;

            oBtn.Enabled = (bLocked || bDisabled) ? false : true;

            return;
        }

        /// <summary>
        /// 指定ナンバーのカメラボタンをロック状態にする（押しても反応しない）
        /// </summary>
        /// <param name="nIndex"></param>
        /// <param name="bLocked"></param>
        public void LockCamera(int nIndex, bool bLocked)
        {
            // Indices without a button are ignored; CustomInt1 holds the lock flag that
            // UpdateFooterIcon reads.
            VstButtonV04 btn = GetButtonFromIndex(nIndex);
            if (btn != null)
            {
                if (bLocked == true)
                    btn.CustomInt1 = 1;
                else
                    btn.CustomInt1 = 0;

                UpdateFooterIcon(btn);
            }
        }

        /// <summary>
        /// 指定ナンバーのカメラボタンを押しても反応しないようにする
        /// </summary>
        /// <param name="nIndex"></param>
        /// <param name="bEnable"></param>
        public void EnableCamera(int nIndex, bool bEnable)
        {
            // CustomInt3 stores the inverse of bEnable, with 1 meaning no rights, and the icon and
            // Enabled state are then recomputed from all three values.
            VstButtonV04 btn = GetButtonFromIndex(nIndex);
            if (btn != null)
            {
                if (bEnable == true)
                    btn.CustomInt3 = 0;
                else
                    btn.CustomInt3 = 1;

                UpdateFooterIcon(btn);
            }
        }


        /// <summary>
        /// カメラのタイプ。PTZかどうかをボタンに反映
        /// </summary>
        /// <param name="nIndex"></param>
        /// <param name="nType"></param>
        public void SetCameraType(int nIndex, int nType)
        {
            VstButtonV04 btn = GetButtonFromIndex(nIndex);
            if (btn != null)
            {
                // nType is stored as given; only the PTZ and FIXED values of CameraTypes get an
                // icon, and any other value clears the icon unless the button is locked.
                btn.CustomInt2 = nType;
                UpdateFooterIcon(btn);
            }
        }


        /// <summary>
        /// ツールチップを設定
        /// </summary>
        /// <param name="nIndex"></param>
        /// <param name="sName"></param>
        public void SetCameraName(int nIndex, string sName)
        {
            VstButtonV04 btn = GetButtonFromIndex(nIndex);
            if (btn != null)
            {
                // The delay and animation settings belong to the shared tooltip as a whole, so
                // each call sets them to the same values before attaching sName to this button.
                m_oToolTip.InitialDelay = 200;
                m_oToolTip.ReshowDelay = 200;
                m_oToolTip.UseFading = false;
                m_oToolTip.UseAnimation = false;
                m_oToolTip.SetToolTip(btn, sName);
            }
        }


        /// <summary>
        /// カメラのタイプ。PTZかどうかを返す
        /// </summary>
        /// <param name="nIndex"></param>
        /// <returns></returns>
        public int GetCameraType(int nIndex)
        {
            VstButtonV04 btn = GetButtonFromIndex(nIndex);
            if (btn != null)
               return btn.CustomInt2;
            // 0 is returned for an index without a button, the same value new buttons start with
            // for their type.
            return 0;
        }


        /// <summary>
        /// ボタンの個数を最初に伝える
        /// </summary>
        /// <param name="nCount"></param>
        public void SelectCameraCount(int nCount)
        {
            // The count is clamped to the range 1 to 256, so a request for 0 still leaves one
            // button.
            if (nCount > 256)
                nCount = 256;
            if (nCount < 1)
                nCount = 1;

            int nAdd = 0;
            int nRemove = 0;

            // Existing buttons are not touched; only the difference is added or removed at the
            // end.
            int nPrevCount = MyControlArray.Count;

            if (nCount > nPrevCount)
            {
                nAdd = nCount - nPrevCount;

                for (int n = 0; n < nAdd; n++)
                {
                    MyControlArray.CreateNew();
                }
            }
            else if (nCount < nPrevCount)
            {
                nRemove = nPrevCount - nCount;

                for (int n = 0; n < nRemove; n++)
                {
                    // Buttons come off the end and out of panel1, so the indices of the remaining
                    // buttons do not change.
                    MyControlArray.RemoveLast(panel1);
                }
            }

            if (nAdd > 0)
            {
                // Only the new indices, nPrevCount to nCount − 1, are set up; going from 4 to 6
                // sets up indices 4 and 5, labelled 5 and 6 and placed at x = 152 and x = 190.
                for (int n = nCount - nAdd; n < nCount; n++)
                {
                    MyControlArray.AddNew(n, panel1);      //VstButtonV04を新規作成して子panelに追加　
                    MyControlArray[n].Text = (n + 1).ToString();
                    MyControlArray[n].Size = btnTemplate.Size;
                    MyControlArray[n].UseLightBkg = btnTemplate.UseLightBkg;    //いわゆるライトスキンかどうか
                    MyControlArray[n].Location = new Point(n * (btnTemplate.Width + 1), 0);
                    MyControlArray[n].PushMode = true;                          //押しっぱなしの状態を許す
                    MyControlArray[n].Unpushable = m_bUnselectable;             //未選択状態を容認
                    MyControlArray[n].BackColor = BackColor;                    //親の背景色を反映（しないと角が炸裂）
                    MyControlArray[n].Update();
                }
            }
            // m_nCameraCount is updated only after the collection matches, because
            // GetLastVisibleBtnRightPos and EnableUnselect index by it.
            m_nCameraCount = nCount;                        //最後にここ

            EnableControls();			                    //呼ばないとスライドができない
        }


        /// <summary>
        /// カメラ選択ボタンが押された時の処理
        /// </summary>
        /// <param name="nIndex"></param>
        private void PerformButtonClicked(int nIndex)
        {
            //前に押したボタン
            if (m_nCurrentButton != -1 && m_nCurrentButton != nIndex)
            {
                // The clicked button sets its own pushed state, so only a different, previously
                // selected button is released here.
                VstButtonV04 btnOld = GetButtonFromIndex(m_nCurrentButton);
                if (btnOld != null)
                {
                    btnOld.Pushed = false;
                }
            }

            // Unlike SelectCamera, this does not scroll the view.
            m_nCurrentButton = nIndex;

            GarneNix.SimpleEventArgs e;
            // The second argument is always 0; the first is the new index, or -1.
            e = new GarneNix.SimpleEventArgs(nIndex, 0);
            OnButtonCamera(e);
        }

        /// <summary>
        /// カメラ選択ナンバーからボタンを得る
        /// </summary>
        /// <param name="nIndex"></param>
        /// <returns></returns>
        private VstButtonV04 GetButtonFromIndex(int nIndex)
        {
            VstButtonV04 btn = null;
            // Returns null for -1 and for any index outside the collection, which lets the public
            // setters ignore unknown cameras.
            if (nIndex >= 0)
                if (nIndex < MyControlArray.Count)
                    btn = MyControlArray[nIndex];

            return btn;
        }

        /// <summary>
        /// スライドの表示領域をサイズ変更したらボタンを正しく更新する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CameraSelector_Resize(object sender, EventArgs e)
        {
            // Recomputes the slide count and positions on every size change; before Load this does
            // nothing.
            EnableControls();
        }

        /// <summary>
        /// スライド表示で、左方向に動かす
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnLeft_ButtonClick(object sender, GarneNix.ButtonEventArgs e)
        {
            // Steps one button to the left and stops at slide 0; MoveSlide then repositions panel1
            // and refreshes which arrows are enabled.
            m_nSlideNo--;
            if (m_nSlideNo <= 0)
                m_nSlideNo = 0;

            MoveSlide();
        }
        
        /// <summary>
        /// スライド表示で、右方向に動かす
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRight_ButtonClick(object sender, GarneNix.ButtonEventArgs e)
        {
            // Steps one button to the right and stops at the last slide.
            m_nSlideNo++;
            if (m_nSlideNo >= m_nSlideCount)
                m_nSlideNo = m_nSlideCount - 1;

            MoveSlide();
        }
        
        /// <summary>
        /// スライドドラム表示領域を設定ナンバーのスライドに移動する
        /// </summary>
        private void MoveSlide()
        {
            // A single slide means the row fits, so panel1 sits at the left edge.
            if (m_nSlideNo == 0 && m_nSlideCount <= 1)
            {
                panel1.Left = 0;            //一番左
            }
            else if (m_nSlideNo == m_nSlideCount - 1 && m_nSlideCount > 1)
            {
                // The last slide aligns panel1's right end with panelRight: 370 − 608 = −238,
                // which matches the middle formula 28 − 7 × 38 = −238 for slide 7, so the row does
                // not jump.
                int nRightWall = panelRight.Left;
                panel1.Left = nRightWall - panel1.Width;        //一番右
            }
            else
            {
                // Any other slide, including slide 0 while sliding, starts just right of the left
                // arrow and moves one button per slide; slide 3 gives 27 + 1 − 3 × 38 = −86, which
                // puts button 3 at x = 28.
                int nPos = btnLeft.Width + 1;
                nPos -= m_nSlideNo * (btnTemplate.Width + 1);
                panel1.Left = nPos;             //中間
            }
            EnableSlideButtons();
        }

        /// <summary>
        /// 指定カメラボタンが表示されるように、スライドナンバーを再考する
        /// </summary>
        /// <param name="nCamNo"></param>
        private void MoveSlideTo(int nCamNo)
        {
            if (m_nSlideCount <= 1)
            {
                m_nSlideNo = 0;                 //スライドナンバーを統一
            }
            else
            {
                //①指定ナンバーが途中で折り返す位置は？
                int nShowCount = MyControlArray.Count - m_nSlideCount + 1;

                //②ぎりぎり見えているカメラナンバーは？
                int nShownLeftMost = m_nSlideNo;
                // The number of visible buttons is recovered from the counts, 16 − 8 + 1 = 9, so
                // slide 0 shows indices 0 to 8.
                int nShownRightMost = nShownLeftMost + nShowCount - 1;

                // Scrolls only when the camera is outside the view, choosing the lowest slide
                // whose view contains it; camera 12 seen from slide 0 gives 12 − 9 + 1 = 4, which
                // shows indices 4 to 12, and -1 is clamped to slide 0.
                if (nCamNo < nShownLeftMost || nCamNo > nShownRightMost)
                {
                    //足りない分だけスライドする
                    int nNeededRightMost = nCamNo - nShowCount + 1;
                    if (nNeededRightMost < 0)
                        nNeededRightMost = 0;
                    if (nNeededRightMost >= m_nSlideCount)
                        nNeededRightMost = m_nSlideCount - 1;

                    m_nSlideNo = nNeededRightMost;
                }
            }
            // MoveSlide runs even when no scroll was needed, so panel1 and the arrows are always
            // refreshed.
            MoveSlide();
        }

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; the child controls in Controls are
            // disposed by the base class.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// デザイナー サポートに必要なメソッド
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CameraSelector));
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnTemplate = new VstButtonV04();
            this.panelRight = new System.Windows.Forms.Panel();
            this.btnRight = new VstButtonV04();
            this.btnLeft = new VstButtonV04();
            this.panel1.SuspendLayout();
            this.panelRight.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(88, 88, 88);
            this.panel1.Controls.Add(this.btnTemplate);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(200, 57);
            this.panel1.TabIndex = 1;
            // 
            // btnTemplate
            // 
            this.btnTemplate.BackColor = System.Drawing.Color.FromArgb(88, 88, 88);
            this.btnTemplate.CustomInt1 = 0;
            this.btnTemplate.CustomInt2 = 0;
            this.btnTemplate.CustomInt3 = 0;
            this.btnTemplate.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTemplate.FontUseCustom = false;
            this.btnTemplate.ForeColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnTemplate.Location = new System.Drawing.Point(0, 0);
            this.btnTemplate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnTemplate.Name = "btnTemplate";
            this.btnTemplate.Size = new System.Drawing.Size(37, 34);
            this.btnTemplate.TabIndex = 0;
            this.btnTemplate.Text = "1";
            this.btnTemplate.TextFont = new System.Drawing.Font("Segoe UI Semibold", 9.75F);
            this.btnTemplate.UseLightBkg = true;
            // 
            // panelRight
            // 
            this.panelRight.BackColor = System.Drawing.Color.FromArgb(88, 88, 88);
            this.panelRight.Controls.Add(this.btnRight);
            this.panelRight.Location = new System.Drawing.Point(117, 109);
            this.panelRight.Name = "panelRight";
            this.panelRight.Size = new System.Drawing.Size(147, 44);
            this.panelRight.TabIndex = 2;
            // 
            // btnRight
            // 
            this.btnRight.BackColor = System.Drawing.Color.FromArgb(88, 88, 88);
            this.btnRight.CustomInt1 = 0;
            this.btnRight.CustomInt2 = 0;
            this.btnRight.CustomInt3 = 0;
            this.btnRight.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRight.FontUseCustom = true;
            this.btnRight.ForeColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnRight.Icon = ((System.Drawing.Icon)(resources.GetObject("btnRight.Icon")));
            this.btnRight.IconDisabled = ((System.Drawing.Icon)(resources.GetObject("btnRight.IconDisabled")));
            this.btnRight.Location = new System.Drawing.Point(0, 0);
            this.btnRight.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnRight.Name = "btnRight";
            this.btnRight.Size = new System.Drawing.Size(27, 34);
            this.btnRight.TabIndex = 2;
            this.btnRight.Text = "}";
            this.btnRight.TextFont = new System.Drawing.Font("Wingdings 3", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.btnRight.UseLightBkg = true;
            this.btnRight.Visible = false;
            this.btnRight.ButtonClick += new VstButtonV04.ButtonClickHandler(this.btnRight_ButtonClick);
            // 
            // btnLeft
            // 
            this.btnLeft.BackColor = System.Drawing.Color.FromArgb(88, 88, 88);
            this.btnLeft.CustomInt1 = 0;
            this.btnLeft.CustomInt2 = 0;
            this.btnLeft.CustomInt3 = 0;
            this.btnLeft.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLeft.FontUseCustom = true;
            this.btnLeft.ForeColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnLeft.Icon = ((System.Drawing.Icon)(resources.GetObject("btnLeft.Icon")));
            this.btnLeft.IconDisabled = ((System.Drawing.Icon)(resources.GetObject("btnLeft.IconDisabled")));
            this.btnLeft.Location = new System.Drawing.Point(3, 110);
            this.btnLeft.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnLeft.Name = "btnLeft";
            this.btnLeft.Size = new System.Drawing.Size(27, 34);
            this.btnLeft.TabIndex = 0;
            this.btnLeft.Text = "|";
            this.btnLeft.TextFont = new System.Drawing.Font("Wingdings 3", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.btnLeft.UseLightBkg = true;
            this.btnLeft.Visible = false;
            this.btnLeft.ButtonClick += new VstButtonV04.ButtonClickHandler(this.btnLeft_ButtonClick);
            // 
            // CameraSelector
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(88, 88, 88);
            this.Controls.Add(this.panelRight);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btnLeft);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "CameraSelector";
            this.Size = new System.Drawing.Size(999, 281);
            this.Load += new System.EventHandler(this.CameraSelector_Load);
            this.Resize += new System.EventHandler(this.CameraSelector_Resize);
            this.panel1.ResumeLayout(false);
            this.panelRight.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
