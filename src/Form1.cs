/*
 * Draws a printable net of a six-faced die: a cross of six squares with glue tabs, marked with
 * pips, digits, or per-face text and pictures, laid out in millimetres over an A4-landscape grid.
 * Settings for the whole die live in diceData and settings for each face in six FaceData fields.
 * Menu and tool-panel handlers update these, mostly from colour and font dialogs, and then call
 * DrawDice, which recomputes every face corner from the edge length and repaints
 * drawShowBox.Image. GridDraw paints the grid into drawShowBox.BackgroundImage on its own, so the
 * two layers are redrawn separately. SaveData and OpenData write and read the structs in one fixed
 * binary field order, and printing draws drawShowBox.Image at margins that DrawDice computes.
 * Faces are reached by list index through DataToTemp and TempToData, so any edit made to tempData
 * only takes effect once TempToData copies it back.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

namespace Dice
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Binds the user32 SendMessage entry point under a second name with pointer-sized
        /// parameters. EntryPoint lets the same native function be declared more than once with
        /// different managed signatures.
        /// </summary>
        [DllImport("USER32.dll", EntryPoint = "SendMessage")]
        private static extern int SendMessageGetTextLength(
            IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);

        /// <summary>
        /// Int-parameter form of SendMessage. MoveLabel_MouseDown uses it to send WM_SYSCOMMAND to
        /// toolPanel's window handle.
        /// </summary>
        [DllImport("User32.dll")]
        public static extern int SendMessage(
            IntPtr hWnd, // handle to destination window 
            int uMsg, // message 
            int wParam, // first message parameter 
            int lParam // second message parameter 
        );

        /// <summary>
        /// Gives mouse capture to a window handle. MoveLabel_MouseDown calls it on toolPanel and
        /// releases the capture again right away.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern bool SetCapture(IntPtr hWnd);

        /// <summary>
        /// Releases mouse capture before the system move command is sent. The window manager's move
        /// loop can then track the mouse while the button is still held down.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();

        /// <summary>
        /// The system-command message and its move command. MoveLabel_MouseDown combines them so
        /// that toolPanel follows the mouse inside the form.
        /// </summary>
        private const int WM_SYSCOMMAND = 0x0112;
        private const int SC_MOVE = 0xF010;

        /// <summary>
        /// Named mutex created in Form1_Load to detect a second running instance.
        /// 終了ToolStripMenuItem_Click and Form1_FormClosing both close it, so it must exist before
        /// either of those runs.
        /// </summary>
        private Mutex mutex; // 二重起動禁止処理に使うMutex

        /// <summary>
        /// Set to true by every DrawDice call. It is cleared after a data save, an image save, a
        /// successful load, a reset with 新規, and at the end of the constructor. The open, new, exit
        /// and closing paths use it to decide whether to offer a save.
        /// </summary>
        public bool dataNoSaved = false;//データー保存のフラグ

        /// <summary>
        /// Offset in millimetres applied when DrawDice copies the net into the displayed bitmap.
        /// DrawDice also turns these values into the print document's left and top margins.
        /// </summary>
        int printX = 5, printY = 5;

       //サイコロデーターの構造体
        public struct BoxData
        {
            /// <summary>
            /// false selects the net with square corners and seven 5 mm trapezoid glue tabs (a
            /// 26-point outline). true selects the corner-cut net (a 56-point outline) with small
            /// white corner patches.
            /// </summary>
            public bool boxType; //ボックスタイプ　角付き＝false
            /// <summary>
            /// Read by DrawDice to choose the marks. The pip branch runs only for 0, the digit
            /// branch only for 1 and the text branch only for 2. For the face fill, the
            /// square-corner net uses the shared colour below 2 and each face's own colour
            /// otherwise.
            /// </summary>
            public int numberSelect; //表記方法、丸＝0　数字＝1　文字＝2
            /// <summary>
            /// Swaps which side face gets three marks and which gets four. With false, left shows 3
            /// and right shows 4; with true, right shows 3 and left shows 4. Both the pip branch
            /// and the digit branch of DrawDice follow this.
            /// </summary>
            public bool reverse;     //正逆設定　false=正
            /// <summary>
            /// Side of one face in millimetres, kept in 20..65 by edgeNumericUpDown. The net is 4
            /// edges wide and 3 edges tall, so 65 gives 260 x 195 mm plus tabs, which still fits
            /// the 297 x 210 mm sheet.
            /// </summary>
            public int edge;     //サイコロの一辺のサイズ
            /// <summary>
            /// Colours are held as separate R, G and B bytes so that BinaryWriter can write them
            /// one by one. Alpha is not stored, and every use rebuilds an opaque colour with
            /// Color.FromArgb(r, g, b).
            /// </summary>
            public byte outlineColor_R;  //外形線の色
            public byte outlineColor_G;  //外形線の色
            public byte outlineColor_B;   //外形線の色
            public byte bendColor_R;     //折り返し線の色
            public byte bendColor_G;     //折り返し線の色
            public byte bendColor_B;     //折り返し線の色
            /// <summary>
            /// DrawDice takes the shared face colour from faceColorPanel rather than from these
            /// bytes. InitializeObject sets the panel from these bytes, so both stay in step after
            /// a load or a reset.
            /// </summary>
            public byte faceColor_R;     //標準面色　文字の場合はAの後の色に使用
            public byte faceColor_G;     //標準面色　文字の場合はAの後の色に使用
            public byte faceColor_B;     //標準面色　文字の場合はAの後の色に使用
            /// <summary>
            /// Pips other than the one on face 1 are painted with blackBrush. That brush is rebuilt
            /// from these bytes in InitializeObject and replaced in PinColorButton_Click.
            /// </summary>
            public byte pinColor_R;       //●の色
            public byte pinColor_G;       //●の色
            public byte pinColor_B;       //●の色
            /// <summary>
            /// Colour of the single large pip on the front face, painted with redBrush.
            /// </summary>
            public byte pin1Color_R;      //１の●の色
            public byte pin1Color_G;      //１の●の色
            public byte pin1Color_B;      //１の●の色
            /// <summary>
            /// Font used for the digits 1 to 6. Files store only its name, its size in points and
            /// four style flags, so any other font property is lost on a save and load.
            /// </summary>
            public Font StrFont;      //文字のフォント
            /// <summary>
            /// Brush colour shared by the digit branch and the text branch of DrawDice.
            /// </summary>
            public byte StrColor_R;      //文字の色
            public byte StrColor_G;      //文字の色
            public byte StrColor_B;      //文字の色
            

        }
        // 各面の種類
        private enum Face
        {
            Front,
            Rear,
            Left,
            Right,
            Over,
            Under,
            temp
        }

        //サイコロ各面用データの構造体
        public struct FaceData
        {
            /// <summary>
            /// Text drawn centred on this face when numberSelect is 2. OkButton_Click fills it from
            /// comTextBox.
            /// </summary>
            public string command;  //文字用コマンド欄
            /// <summary>
            /// Font for this face's text. InitializeData gives all six faces the same
            /// comFontDialog.Font object.
            /// </summary>
            public Font commandFont;  //文字用フォント
            /// <summary>
            /// Fill colour for this face. It is used when numberSelect is 2, and in the
            /// square-corner net for any value of 2 or more.
            /// </summary>
            public byte aFaceColor_R;  //各面色用の面色
            public byte aFaceColor_G;  //各面色用の面色
            public byte aFaceColor_B;  //各面色用の面色
            /// <summary>
            /// When true and picFile names an existing file, DrawDice scales that image to fit
            /// inside the face. Whether this happens in every mode depends on the net type.
            /// </summary>
            public bool picCheck;       //画像描画フラグ
            /// <summary>
            /// Only the path is kept. Each draw and each face selection opens the file again from
            /// disk.
            /// </summary>
            public String picFile;      //画像描画ファイル名
            /// <summary>
            /// Corners of the face square in millimetres on the net. DrawDice recomputes all four
            /// from edge on every call, so values that are stored or loaded only last until the
            /// next draw.
            /// </summary>
            public Point LU;  //バウンティングボックスの左上座標
            public Point RU;   //バウンティングボックスの右上座標
            public Point LD;  //バウンティングボックスの左下座標
            public Point RD;   //バウンティングボックスの右下座標
        }

        /// <summary>
        /// Index of the face chosen in faceListBox, 0 to 5. It uses the same mapping as DataToTemp:
        /// 0 front, 1 over, 2 left, 3 right, 4 under, 5 rear. Items ① to ⑥ in the list therefore
        /// map to those faces in that order.
        /// </summary>
        int areaNo = 0;

        //塗りつぶし用のブラシの宣言
        public Brush blackBrush = new SolidBrush(Color.Black);  //●用の黒色
        /// <summary>
        /// Both pip brushes are replaced whenever the pip colours change. The names only reflect
        /// the default colours, black and red.
        /// </summary>
        public Brush redBrush = new SolidBrush(Color.Red);  //１の●用の赤色

        /// <summary>
        /// Settings for the whole die. SaveData writes it field by field, and OpenData and
        /// InitializeData refill it.
        /// </summary>
        public BoxData diceData ;  //サイコロ全体のデーター構造体
        /// <summary>
        /// One FaceData per face. The layout in DrawDice puts over, front, under and rear in a row,
        /// with right above front and left below it.
        /// </summary>
        public FaceData frontData;  //サイコロ各面のデーター構造体
        public FaceData rearData;  //サイコロ各面のデーター構造体
        public FaceData leftData;  //サイコロ各面のデーター構造体
        public FaceData rightData;  //サイコロ各面のデーター構造体
        public FaceData overData;  //サイコロ各面のデーター構造体
        public FaceData underData;  //サイコロ各面のデーター構造体

        /// <summary>
        /// Scratch copy of one face. FaceData is a struct, so DataToTemp copies its value and
        /// changes to tempData do not reach the face until TempToData copies them back with the
        /// same index.
        /// </summary>
        public FaceData tempData;  //サイコロ各面の一時用データー

        /// <summary>
        /// The drawing bitmap is cleared to this colour so that the grid in drawShowBox's
        /// background image shows through outside the net.
        /// </summary>
        readonly Color clearColor = Color.Transparent; 

        //印刷プレビューフォーム
        readonly Form2 printForm = new Form2();

        /// <summary>
        /// The order matters. InitializeComponent creates the controls, and InitializeData reads
        /// its defaults from their colours and values. InitializeObject writes those values back
        /// and selects face 0, and InitializeView attaches the print dialogs before the first grid
        /// and net are drawn.
        /// </summary>
        public Form1()
        {
            InitializeComponent();
            // Must come after InitializeComponent, because it reads the panel BackColors,
            // edgeNumericUpDown.Value and both font dialogs.
            InitializeData();
            InitializeObject();
            InitializeView();

            //印刷マージンを０に設定する
            printDocument.DefaultPageSettings.Margins.Top = 0;
            printDocument.DefaultPageSettings.Margins.Left = 0;

            // The grid goes into BackgroundImage and the net into Image, so the two can be redrawn
            // separately and the net lies on top.
            GridDraw();   //グリッドの描画
            DrawDice();   //サイコロの展開図の描画

            // DrawDice has just set the flag, so a fresh start would otherwise count as unsaved.
            dataNoSaved = false; //データー保存のフラグ

        }

        /// <summary>
        /// Resets diceData and all six faces from the current control state. It runs at start-up,
        /// after 新規, and after a failed load. With edge e the net puts over at (0,e), front at
        /// (e,e), under at (2e,e) and rear at (3e,e). For e = 20, front spans 20..40 on both axes
        /// and rear spans x 60..80.
        /// </summary>
        public void InitializeData()
        {
            //サイコロデーター構造体の初期化処理
            diceData.boxType = false; //ボックスタイプ　角付き＝false
            diceData.numberSelect = 0; //表記方法　标準
            diceData.reverse = false; //正逆設定
            // Read from the control as it stands now, not from the designer default. After 新規 the
            // edge therefore keeps whatever value the user last chose.
            diceData.edge = (int)edgeNumericUpDown.Value; //サイコロの一辺のサイズ
            diceData.outlineColor_R = outLinePanel.BackColor.R;  //外形線の色
            diceData.outlineColor_G = outLinePanel.BackColor.G;  //外形線の色
            diceData.outlineColor_B = outLinePanel.BackColor.B;  //外形線の色
            diceData.bendColor_R = bendPanel.BackColor.R; //折り返し線の色
            diceData.bendColor_G = bendPanel.BackColor.G; //折り返し線の色
            diceData.bendColor_B = bendPanel.BackColor.B; //折り返し線の色
            diceData.faceColor_R = faceColorPanel.BackColor.R; //標準面色　文字の場合はAの後の色に使用
            diceData.faceColor_G = faceColorPanel.BackColor.G; //標準面色　文字の場合はAの後の色に使用
            diceData.faceColor_B = faceColorPanel.BackColor.B; //標準面色　文字の場合はAの後の色に使用
            diceData.pinColor_R = pinColorPanel.BackColor.R; //●の色
            diceData.pinColor_G = pinColorPanel.BackColor.G; //●の色
            diceData.pinColor_B = pinColorPanel.BackColor.B; //●の色
            diceData.pin1Color_R = pin1ColorPanel.BackColor.R; //１の●の色
            diceData.pin1Color_G = pin1ColorPanel.BackColor.G; //１の●の色
            diceData.pin1Color_B = pin1ColorPanel.BackColor.B; //１の●の色
            // Takes the same Font object the dialog holds. The dialog starts with a 45 pt font
            // from the designer.
            diceData.StrFont = fontDialog.Font; //文字のフォント
            diceData.StrColor_R = strColorPanel.BackColor.R; //文字色の見本パネルの色
            diceData.StrColor_G = strColorPanel.BackColor.G; //文字色の見本パネルの色
            diceData.StrColor_B = strColorPanel.BackColor.B;//文字色の見本パネルの色

         //サイコロの１面の初期化
            frontData.command = "";//文字用コマンド欄
            // Every face receives the same Font object here. Later per-face changes replace the
            // reference rather than changing the shared font.
            frontData.commandFont = comFontDialog.Font; //文字用フォント
            frontData.aFaceColor_R = faceAPanel.BackColor.R;  //面色の色
            frontData.aFaceColor_G = faceAPanel.BackColor.G;  //面色の色
            frontData.aFaceColor_B = faceAPanel.BackColor.B;  //面色の色
            frontData.picCheck = false;   //画像描画
            frontData.picFile = "";       //画像描画先
            // Front is the square from (e,e) to (2e,2e). For e = 20 that is (20,20) to (40,40),
            // and the other faces are placed relative to it.
            frontData.LU.X = diceData.edge;//展開図の面左上座標
            frontData.LU.Y = diceData.edge;//展開図の面左上座標
            frontData.LD.X = diceData.edge;//展開図の面左下座標
            frontData.LD.Y = diceData.edge * 2;//展開図の面左下座標
            frontData.RU.X = diceData.edge * 2;//展開図の面右上座標
            frontData.RU.Y = diceData.edge;//展開図の面右上座標
            frontData.RD.X = diceData.edge * 2;//展開図の面右下座標
            frontData.RD.Y = diceData.edge * 2; //展開図の面右下座標

            //サイコロの２面の初期化
            rearData.command = ""; //文字用コマンド欄
            rearData.commandFont = comFontDialog.Font; //文字用フォント
            rearData.aFaceColor_R = faceAPanel.BackColor.R;  //面色の色
            rearData.aFaceColor_G = faceAPanel.BackColor.G;  //面色の色
            rearData.aFaceColor_B = faceAPanel.BackColor.B;  //面色の色
            rearData.picCheck = false;   //画像描画
            rearData.picFile = "";       //画像描画先
            rearData.LU.X = diceData.edge * 3;//展開図の面左上座標
            rearData.LU.Y = diceData.edge;//展開図の面左上座標
            rearData.LD.X = diceData.edge * 3;//展開図の面左下座標
            rearData.LD.Y = diceData.edge * 2;//展開図の面左下座標
            rearData.RU.X = diceData.edge * 4;//展開図の面右上座標
            rearData.RU.Y = diceData.edge;//展開図の面右上座標
            rearData.RD.X = diceData.edge * 4;//展開図の面右下座標
            rearData.RD.Y = diceData.edge * 2; //展開図の面右下座標

            //サイコロの３面の初期化
            leftData.command = ""; //文字用コマンド欄
            leftData.commandFont = comFontDialog.Font; //文字用フォント
            leftData.aFaceColor_R = faceAPanel.BackColor.R;  //面色の色
            leftData.aFaceColor_G = faceAPanel.BackColor.G;  //面色の色
            leftData.aFaceColor_B = faceAPanel.BackColor.B;  //面色の色
            leftData.picCheck = false;   //画像描画
            leftData.picFile = "";       //画像描画先
            // Point is a struct, so this copies front's corner value. frontData must already be
            // set above for left to line up under front.
            leftData.LU = frontData.LD;   //展開図の面左上座標
            leftData.LD.X = diceData.edge;//展開図の面左下座標
            leftData.LD.Y = diceData.edge * 3;//展開図の面左下座標
            leftData.RU = frontData.RD;   //展開図の面右上座標
            leftData.RD.X = diceData.edge * 2;//展開図の面右下座標
            leftData.RD.Y = diceData.edge * 3; //展開図の面右下座標

            //サイコロの４面の初期化
            rightData.command = ""; //文字用コマンド欄
            rightData.commandFont = comFontDialog.Font; //文字用フォント
            rightData.aFaceColor_R = faceAPanel.BackColor.R;  //面色の色
            rightData.aFaceColor_G = faceAPanel.BackColor.G;  //面色の色
            rightData.aFaceColor_B = faceAPanel.BackColor.B;  //面色の色
            rightData.picCheck = false;   //画像描画
            rightData.picFile = "";       //画像描画先
            rightData.LU.X = diceData.edge;//展開図の面左上座標
            rightData.LU.Y = 0;            //展開図の面左上座標
            // Right sits directly above front, from y = 0 to y = e, and shares front's top edge.
            rightData.LD = frontData.LU;   //展開図の面左下座標
            rightData.RU.X = diceData.edge * 2;//展開図の面右上座標
            rightData.RU.Y = 0;            //展開図の面右上座標
            rightData.RD = frontData.RU;   //展開図の面右下座標

            //サイコロの５面の初期化
            overData.command = ""; //文字用コマンド欄
            overData.commandFont = comFontDialog.Font; //文字用フォント
            overData.aFaceColor_R = faceAPanel.BackColor.R;  //面色の色
            overData.aFaceColor_G = faceAPanel.BackColor.G;  //面色の色
            overData.aFaceColor_B = faceAPanel.BackColor.B;  //面色の色
            overData.picCheck = false;   //画像描画
            overData.picFile = "";       //画像描画先
            // Over sits to the left of front at x = 0..e, and its right edge is front's left edge.
            overData.LU.X = 0;           //展開図の面左上座標
            overData.LU.Y = diceData.edge;//展開図の面左上座標
            overData.LD.X = 0;           //展開図の面左下座標
            overData.LD.Y = diceData.edge * 2;//展開図の面左下座標
            overData.RU = frontData.LU;    //展開図の面右上座標
            overData.RD = frontData.LD;    //展開図の面右下座標

            //サイコロの６面の初期化
            underData.command = ""; //文字用コマンド欄
            underData.commandFont = comFontDialog.Font; //文字用フォント
            underData.aFaceColor_R = faceAPanel.BackColor.R;  //面色の色
            underData.aFaceColor_G = faceAPanel.BackColor.G;  //面色の色
            underData.aFaceColor_B = faceAPanel.BackColor.B;  //面色の色
            underData.picCheck = false;   //画像描画
            underData.picFile = "";       //画像描画先
            // Under lies between front and rear and borrows corners from both. Both must already
            // be set, which is why rear is filled in earlier.
            underData.LU = frontData.RU;  //展開図の面左上座標
            underData.LD = frontData.RD;    //展開図の面左下座標

            underData.RU = rearData.LU;    //展開図の面右上座標
            underData.RD = rearData.LD;    //展開図の面右下座標

            // DrawDice later replaces these margins with values derived from printX and printY.
            printDocument.DefaultPageSettings.Margins.Top = 0;
            printDocument.DefaultPageSettings.Margins.Left = 0;
        }

        //メニュー　オブジェクトの初期化処理
        public void InitializeObject()
        {
            // Changing the index raises FaceListBox_SelectedIndexChanged, which sets areaNo and
            // loads face 0 into the text box, comFontDialog, faceAPanel and pictureImgBox. If the
            // index is already 0 no event fires and that face is not reloaded.
            faceListBox.SelectedIndex = 0;  //表記修正用リストボックスの表示面を"１面"にする
            // Face editing stays disabled until text mode is turned on through comCheckBox or the
            // 文字 menu.
            faceListBox.Enabled = false;    //表記修正用リストボックスを不可にする
            comTextBox.Enabled = false;     //表記の修正欄の使用を不可にする
            OkButton.Enabled = false;       //表記の修正欄の決定ボタンを使用不可にする
            comCheckBox.Checked = false;    //サイコロトーク用のチェックボックスをオフにする
            picCheckBox.Checked = false; //イメージ描画用のチェックボックスをオフにする

            //サイコロ画像の初期化
            Bitmap bmp3 = new Bitmap(pictureImgBox.Width, pictureImgBox.Height);
            pictureImgBox.Image = bmp3;

            // Setting Value raises ValueChanged, which writes the same edge back into diceData.
            // NumericUpDown throws if the value is outside 20..65, so a loaded edge has to fall
            // within that range.
            edgeNumericUpDown.Value = diceData.edge;  //サイコロの１辺制御欄の初期値をdiceData.edgeに設定
            faceColorPanel.BackColor = Color.FromArgb(diceData.faceColor_R, diceData.faceColor_G, diceData.faceColor_B); //面色の見本パネルの色
            pinColorPanel.BackColor = Color.FromArgb(diceData.pinColor_R, diceData.pinColor_G, diceData.pinColor_B); //●の色
            pin1ColorPanel.BackColor = Color.FromArgb(diceData.pin1Color_R, diceData.pin1Color_G, diceData.pin1Color_B); //１の●の色
            // New brushes are built from the panels so that pip colours from a loaded file take
            // effect in the next draw.
            blackBrush = new SolidBrush(pinColorPanel.BackColor); //●用のブラシ
            redBrush = new SolidBrush(pin1ColorPanel.BackColor); //１の●用のブラシ
            outLinePanel.BackColor = Color.FromArgb(diceData.outlineColor_R, diceData.outlineColor_G, diceData.outlineColor_B); //外形線の色
            bendPanel.BackColor = Color.FromArgb(diceData.bendColor_R, diceData.bendColor_G, diceData.bendColor_B); //折り返し線の色
            // Returns the digit font to the dialog, so the next FontButton click opens with the
            // font now in use.
            fontDialog.Font = diceData.StrFont;//数字表記のフォント
            strColorPanel.BackColor = Color.FromArgb(diceData.StrColor_R, diceData.StrColor_G, diceData.StrColor_B); //数字の色の見本パネルの色




        }


        //表示オブジェクトの初期化処理
        public void InitializeView()
        {
            // Both dialogs share printDocument, so a printer or page choice in either of them
            // reaches the document that PrintPage draws.
            pageSetupDialog.Document = printDocument;
            printDialog.Document = printDocument;

            // A4 in landscape matches the 297 x 210 mm area that GridDraw outlines and DrawDice
            // lays out.
            pageSetupDialog.PageSettings.PaperSize.RawKind = (int)PaperKind.A4;//用紙はA4を標準に設定
            pageSetupDialog.PageSettings.Landscape = true;//用紙の向きは横を標準に設定
            pageSetupDialog.PageSettings.Margins.Left = 0; //左側マージンは、0に設定
            pageSetupDialog.PageSettings.Margins.Top = 0;　//上側マージンは、0に常に設定

            // The preview form shows the same document, so the preview and the printout run the
            // same PrintPage handler.
            printForm.printPreviewControl.Document = printDocument;//印刷プレビューの文書設定

            // Shows the name of the default paper source on the preview form.
            printForm.cassetteLabel.Text = printDialog.PrinterSettings.DefaultPageSettings.PaperSource.SourceName;//用紙送り元をプリンターの初期設定に同期する
        }


        //グリッドの描画
        private void GridDraw()
        {
            // Size of A4 landscape in millimetres. It is used for the outline rectangle and for
            // the vertical shift below.
            int wid = 297, hgt = 210;
            // Sized to drawShowBox as it is now. At start-up that is the designer size; after the
            // first DrawDice the box has been resized, so later calls from the grid toggle or 新規
            // use the new size.
            Bitmap bmp1 = new Bitmap(drawShowBox.Width, drawShowBox.Height);
            // At 100 dpi one millimetre is 100 / 25.4 ≈ 3.94 pixels. One hundredth of an inch is
            // exactly one pixel, which the printable-area rectangle relies on.
            bmp1.SetResolution(100, 100);

            //ペン、ブラシの作成
            Pen rBlue = new Pen(Color.RoyalBlue, 0.1f);
            rBlue.DashStyle = DashStyle.DashDot;
            Pen red = new Pen(Color.Red, 0.1f);

            Brush white = new SolidBrush(Color.White);

            Graphics gra1 = Graphics.FromImage(bmp1);

            //A4サイズ（インチ単位）
            //ディスプレイの解像度で表わした時のPictureBoxのサイズをcDispにセット
            float p_wid = bmp1.Width * gra1.DpiX / 25.4F;
            float p_hgt = bmp1.Height * gra1.DpiY / 25.4F;

            //背景を白で塗りつぶす
            gra1.FillRectangle(white, 0F, 0F, p_wid, p_hgt);

            // From here coordinates are in millimetres, so the grid loop can step one unit per
            // millimetre.
            gra1.PageUnit = GraphicsUnit.Millimeter;
            gra1.PageScale = 1.0F;

            // The grid is drawn only while the menu item is checked. The outline and
            // printable-area rectangles below are drawn either way.
            if (グリッド表示ToolStripMenuItem.Checked)
            {
                // One vertical and one horizontal line per millimetre, both at i, so both
                // directions share the same spacing. Colours: every 5 mm light blue, every 10 mm
                // pink (the 10 mm test runs second and overrides), otherwise lavender.
                for (int i = 0; i < p_wid; i++)
                {
                    Pen gridPen;

                    //5mm単位ごとに色を薄黒にする
                    if (i % 5 == 0)
                    {
                        gridPen = new Pen(Color.LightSkyBlue, 0.1f);
                    }
                    else
                    {
                        gridPen = new Pen(Color.Lavender, 0.1f);
                    }

                    //10mm単位ごとに、濃くする
                    if (i % 10 == 0)
                    {
                        gridPen = new Pen(Color.LightPink, 0.1f);
                    }


                    // Example: i = 15 gives a light-blue line, i = 20 a pink one and i = 7 a
                    // lavender one. Each line runs from y = 0 to p_hgt millimetres, and anything
                    // outside the bitmap is clipped.
                    gra1.DrawLine(gridPen, i, 0, i, p_hgt);
                    gra1.DrawLine(gridPen, 0, i, bmp1.Width, i);
                }
            }

            //プリンタのマージン（用紙の上の灰色の部分　余白）を示す線を引く
            gra1.DrawRectangle(rBlue, 0, 0, wid, hgt);

            // Switching back to pixels lets the transform below work in device pixels, where the
            // printable-area values map one to one at 100 dpi.
            gra1.PageUnit = GraphicsUnit.Pixel;

            // Moves the origin down by 210 mm, which is about 826.8 px at 100 dpi, to the
            // bottom-left corner of the sheet outline. The -90° rotation then lays a page's width
            // along the sheet's height, so the printable-area rectangle is drawn in that turned
            // orientation.
            gra1.TranslateTransform(0, hgt * gra1.DpiY / 25.4F);// x = 0, y = ディスプレイマージンの分　移動
            gra1.RotateTransform(-90);

            // PrintableArea is in hundredths of an inch, so at this bitmap's 100 dpi it is drawn
            // at real size in red.
            gra1.DrawRectangles(red, new RectangleF[] { printDocument.DefaultPageSettings.PrintableArea });



            // Set as the background image so that DrawDice, which replaces Image, never erases the
            // grid.
            drawShowBox.BackgroundImage = bmp1;

            gra1.Dispose();
        }




        //各面のデータを一時データへ移動
        public void DataToTemp(int selectNo)
        {
            // Copies one face into tempData using the list mapping 0 front, 1 over, 2 left, 3
            // right, 4 under, 5 rear. Any other value leaves tempData as it was. SaveData and
            // OpenData loop i from 0 to 5 through here, so files list the faces in this order.
            switch (selectNo)
            {
                case 0:
                    tempData = frontData;
                    break;
                case 5:
                    tempData = rearData;
                    break;
                case 2:
                    tempData = leftData;
                    break;
                case 3:
                    tempData = rightData;
                    break;
                case 1:
                    tempData = overData;
                    break;
                case 4:
                    tempData = underData;
                    break;
            }
        }

        //一時データを各面のデータへ移動
        public void TempToData(int selectNo)
        {

            // Reverse of DataToTemp with the same mapping. It must be called with the same index
            // that filled tempData, or one face's data lands on another face.
            switch (selectNo)
            {
                case 0:
                    frontData = tempData;
                    break;
                case 5:
                    rearData = tempData;
                    break;
                case 2:
                    leftData = tempData;
                    break;
                case 3:
                    rightData = tempData;
                    break;
                case 1:
                    overData = tempData;
                    break;
                case 4:
                    underData = tempData;
                    break;
            }

        }

        //サイコロの作図
        public void DrawDice()
        {

            // Set at the start of every draw, including the one in the constructor and the redraw
            // after a load. Those callers clear the flag again afterwards.
            dataNoSaved = true; //データー保存のフラグ

            //画像の横、高さの定数　展開図の描画画像はこの範囲で表わします。
            int dlength = 297, dheight = 210;

            // Integer division comes before the float conversion. Edge 20 gives 5 and edge 65
            // gives 16, not 16.25. This value is the diameter of the small pips.
            float center = diceData.edge / 4;  //● １辺の25％の長さ
            // Diameter of the large pip on face 1. For edge 20 it is 7.5 mm.
            float pSize = center * 1.5f;//● スケール　150%

            // Offset that centres the large pip in its face. For edge 20 it is (20 - 7.5) / 2 =
            // 6.25, so the pip spans 26.25..33.75 on a face that spans 20..40.
            PointF LU1 = new PointF((diceData.edge - pSize) / 2, (diceData.edge - pSize) / 2);//そのスケールの左上座標

            // One sixth of the pip size. Multiplied by 2.5 at each use it gives how far the corner
            // pips sit in from the face edges: for edge 20, 5 / 6 × 2.5 ≈ 2.08 mm.
            PointF centerXY = new PointF((center / 6), (center / 6));//中心座標


            Brush white = new SolidBrush(Color.White);  //背景用の白

            //外形線の色
            Color cOutLine = Color.FromArgb(diceData.outlineColor_R, diceData.outlineColor_G, diceData.outlineColor_B);
            // A solid pen for cut lines. The width is 0.1 because it is used in millimetre units.
            Pen pOutLine = new Pen(cOutLine, 0.1f);
            pOutLine.DashStyle = DashStyle.Solid;

            //折り線の色
            Color cBendLine = Color.FromArgb(diceData.bendColor_R, diceData.bendColor_G, diceData.bendColor_B);
            Pen pBendLine = new Pen(cBendLine, 0.1f);
            // A dotted pen for fold lines, in the same units as the outline pen.
            pBendLine.DashStyle = DashStyle.Dot;

            // All corners are rebuilt from edge on each call. This is where a new value from
            // edgeNumericUpDown takes effect, and where corners loaded from a file are replaced.
            frontData.LU.X = diceData.edge;
            frontData.LU.Y = diceData.edge;
            frontData.LD.X = diceData.edge;
            frontData.LD.Y = diceData.edge * 2;
            frontData.RU.X = diceData.edge * 2;
            frontData.RU.Y = diceData.edge;
            frontData.RD.X = diceData.edge * 2;
            frontData.RD.Y = diceData.edge * 2;

            // Rear is the fourth square in the middle row, x 3e..4e. For e = 20 that is 60..80.
            rearData.LU.X = diceData.edge * 3;
            rearData.LU.Y = diceData.edge;
            rearData.LD.X = diceData.edge * 3;
            rearData.LD.Y = diceData.edge * 2;
            rearData.RU.X = diceData.edge * 4;
            rearData.RU.Y = diceData.edge;
            rearData.RD.X = diceData.edge * 4;
            rearData.RD.Y = diceData.edge * 2;
            leftData.LU = frontData.LD;
            leftData.LD.X = diceData.edge;
            leftData.LD.Y = diceData.edge * 3;
            leftData.RU = frontData.RD;
            leftData.RD.X = diceData.edge * 2;
            leftData.RD.Y = diceData.edge * 3;

            rightData.LU.X = diceData.edge;
            rightData.LU.Y = 0;
            rightData.LD = frontData.LU;
            rightData.RU.X = diceData.edge * 2;
            rightData.RU.Y = 0;
            rightData.RD = frontData.RU;

            overData.LU.X = 0;
            overData.LU.Y = diceData.edge;
            overData.LD.X = 0;
            overData.LD.Y = diceData.edge * 2;
            overData.RU = frontData.LU;
            overData.RD = frontData.LD;
            underData.LU = frontData.RU;
            underData.LD = frontData.RD;
            underData.RU = rearData.LU;
            underData.RD = rearData.LD;

            //ポイント構造体の配列を宣言

            Point[] dot;
            // Square-corner outline, traced from over's top-left corner. It has seven 5 mm
            // trapezoid tabs, each with 45° ends: on both sides of right, on rear's top, right and
            // bottom, and on both sides of left. For e = 20, the tab above rear runs from (60,20)
            // up to (65,15) and (75,15), then back down to (80,20).
            if (!diceData.boxType)
            {
                dot = new Point[26]
               {
                overData.LU,  //外形線の始発点
                overData.RU, 
                new Point(overData.RU.X - 5, overData.RU.Y - 5),
                new Point(rightData.LU.X - 5, rightData.RU.Y + 5),
                rightData.LU,
                rightData.RU,
                new Point(rightData.RU.X + 5, rightData.RU.Y + 5),
                new Point(rightData.RD.X + 5, rightData.RD.Y - 5),
                underData.LU,
                underData.RU,
                new Point(rearData.LU.X + 5, rearData.LU.Y - 5),
                new Point(rearData.RU.X - 5, rearData.RU.Y - 5),
                new Point(rearData.RU.X + 5, rearData.RU.Y + 5),
                new Point(rearData.RD.X + 5, rearData.RD.Y - 5),
                new Point(rearData.RD.X - 5, rearData.RD.Y + 5),
                new Point(rearData.LD.X + 5, rearData.RD.Y + 5),
                rearData.LD,
                underData.LD,
                new Point(underData.LD.X + 5, underData.LD.Y + 5),
                new Point(leftData.RD.X + 5, leftData.RD.Y - 5),
                leftData.RD,
                leftData.LD,
                new Point(leftData.LD.X - 5, leftData.LD.Y - 5),
                new Point(leftData.LU.X - 5, leftData.LU.Y + 5),
                leftData.LU,
                overData.LD,

               };
            }
            else 
            { //角なしサイコロ
                // Corner-cut outline of 56 points. At each convex corner of the net it makes a
                // small notch from points 4 mm and 1 mm off the corner, and its tabs have 10 mm
                // sloped ends. The corner patches and fold lines below refer to these points by
                // index, so inserting or reordering points moves every patch. Point 3 repeats LU.X
                // as its Y, which matches because front's LU has equal X and Y.
                dot = new Point[56]
                {
                new Point(0, overData.LU.Y + 5),
                new Point(4, diceData.edge),
                new Point(frontData.LU.X - 4, frontData.LU.Y),
                new Point(frontData.LU.X - 1, frontData.LU.X - 1),
                new Point(frontData.LU.X, frontData.LU.Y - 4),
                new Point(frontData.LU.X - 5, frontData.LU.Y - 10),
                
                new Point(rightData.LU.X - 5, rightData.LU.Y + 10),
                new Point(rightData.LU.X, rightData.LU.Y + 5),
                new Point(rightData.LU.X + 4, 0),
                new Point(rightData.RU.X - 4, 0),
                new Point(rightData.RU.X, 4),
                new Point(rightData.RU.X + 5, rightData.RU.Y + 10),
                new Point(rightData.RD.X + 5, rightData.RD.Y - 10),
                new Point(rightData.RD.X, rightData.RD.Y - 4),
                new Point(rightData.RD.X + 1, rightData.RD.Y - 1),
                new Point(rightData.RD.X + 4, rightData.RD.Y),
                
                new Point(underData.RU.X - 5, underData.RU.Y),
                new Point(underData.RU.X, underData.RU.Y - 4),
                new Point(underData.RU.X + 1, underData.RU.Y - 1),
                new Point(underData.RU.X + 4, underData.RU.Y),
                new Point(underData.RU.X + 10, underData.RU.Y - 5),
               
                new Point(rearData.RU.X - 10, rearData.RU.Y - 5),
                new Point(rearData.RU.X - 5, rearData.RU.Y),
                new Point(rearData.RU.X, rearData.RU.Y - 4),
                new Point(rearData.RU.X + 1, rearData.RU.Y - 1),
                new Point(rearData.RU.X + 4, rearData.RU.Y),
                new Point(rearData.RU.X, rearData.RU.Y + 5),
                new Point(rearData.RU.X + 5, rearData.RU.Y + 10),
                new Point(rearData.RD.X + 5, rearData.RD.Y - 10),
                new Point(rearData.RD.X, rearData.RD.Y - 5),
                new Point(rearData.RD.X + 4, rearData.RD.Y),
                new Point(rearData.RD.X + 1, rearData.RD.Y + 1),
                new Point(rearData.RD.X, rearData.RD.Y + 4),
                new Point(rearData.RD.X - 5, rearData.RD.Y),
                new Point(rearData.RD.X - 10, rearData.RD.Y + 5),
               
                new Point(rearData.LD.X + 10, rearData.LD.Y + 5),
                new Point(rearData.LD.X + 4, rearData.LD.Y),
                new Point(rearData.LD.X + 1, rearData.LD.Y + 1),
                new Point(rearData.LD.X, rearData.LD.Y + 4),
                new Point(rearData.LD.X - 5, rearData.LD.Y),

                new Point(underData.LD.X + 4, underData.LD.Y),
                new Point(underData.LD.X + 1, underData.LD.Y + 1),
                new Point(underData.LD.X, underData.LD.Y + 4),
                new Point(underData.LD.X + 5, underData.LD.Y + 10),
               
                new Point(leftData.RD.X + 5, leftData.RD.Y - 10),
                new Point(leftData.RD.X, leftData.RD.Y - 5),
                new Point(leftData.RD.X - 4, leftData.RD.Y),

                new Point(leftData.LD.X + 4, leftData.LD.Y),
                new Point(leftData.LD.X, leftData.LD.Y - 5),
                new Point(leftData.LD.X - 5, leftData.LD.Y - 10),
                new Point(leftData.LU.X - 5, leftData.LU.Y + 10),
                new Point(leftData.LU.X, leftData.LU.Y + 4),
                new Point(leftData.LU.X - 1, leftData.LU.Y + 1),
                new Point(leftData.LU.X - 4, leftData.LU.Y),
                new Point(4, overData.LD.Y),
                new Point(0, overData.LD.Y - 5)
                };
                

            }




            //描画処理
            Graphics g = this.CreateGraphics();

            // Box size from the 317 x 223 mm area at screen dpi. At 96 dpi that is 317 × 96 / 25.4
            // ≈ 1198 px wide and 223 × 96 / 25.4 ≈ 842 px high.
            drawShowBox.Width = (int)((dlength + 20) * g.DpiX / 25.4F);
            drawShowBox.Height = (int)((dheight + 13) * g.DpiY / 25.4F);

            //サイコロ作図用ビットマップ
            Bitmap myBmp = new Bitmap(
               (int)((dlength + 20) * g.DpiX / 25.4F),
               (int)((dheight + 20) * g.DpiY / 25.4F),
               g);

            // Pixel counts come from the screen dpi, but drawing uses 100 dpi. A 1198 px width
            // therefore becomes 1198 × 25.4 / 100 ≈ 304 mm, enough for the 297 mm sheet plus the
            // print offset. The bitmap is 7 mm taller than the box, and the box shows it from the
            // top.
            myBmp.SetResolution(100, 100);

            //ピクチャボックスにビットマップをはめ込む
            drawShowBox.Image = myBmp;
            // The screen Graphics only supplied dpi and pixel format. Drawing from here goes into
            // the bitmap.
            g.Dispose();
            g = Graphics.FromImage(drawShowBox.Image);

            // Transparent outside the net so the grid background shows through in the box.
            g.Clear(clearColor);

            // All net coordinates are millimetres, so face corners and the 4 or 5 mm offsets can
            // be used directly.
            g.PageUnit = GraphicsUnit.Millimeter;
            g.PageScale = 1.0F;
            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;

            // White base for the whole outline, tabs included. The face fills then cover only the
            // squares, which leaves the tabs white.
            g.FillPolygon(white, dot);  //サイコロの展開図の面色を白下地にして一度作る

            //各面色

            Color fColor = faceColorPanel.BackColor;
            // Per-face colours named after their faces: aFace is front, oFace over, lFace left,
            // rFace right, uFace under and reFace rear.
            Color aFace = Color.FromArgb(frontData.aFaceColor_R, frontData.aFaceColor_G, frontData.aFaceColor_B);
            Color oFace = Color.FromArgb(overData.aFaceColor_R, overData.aFaceColor_G, overData.aFaceColor_B);
            Color lFace = Color.FromArgb(leftData.aFaceColor_R, leftData.aFaceColor_G, leftData.aFaceColor_B);
            Color rFace = Color.FromArgb(rightData.aFaceColor_R, rightData.aFaceColor_G, rightData.aFaceColor_B);
            Color uFace = Color.FromArgb(underData.aFaceColor_R, underData.aFaceColor_G, underData.aFaceColor_B);
            Color reFace = Color.FromArgb(rearData.aFaceColor_R, rearData.aFaceColor_G, rearData.aFaceColor_B);

            // Starts as the shared face colour. The text paths replace it face by face before each
            // fill.
            Brush bFace = new SolidBrush(fColor);//面色設定

            // Square-corner net. Faces are plain squares, and the folds lie on shared edges.
            if (!diceData.boxType)
            {

                //１＝各面色　２＝文字表記色
                if (diceData.numberSelect < 2)
                {
                    // Each face is filled as an edge × edge square from its top-left corner, all
                    // in the shared colour.
                    g.FillRectangle(bFace, frontData.LU.X, frontData.LU.Y, diceData.edge, diceData.edge);
                    g.FillRectangle(bFace, overData.LU.X, overData.LU.Y, diceData.edge, diceData.edge);
                    g.FillRectangle(bFace, leftData.LU.X, leftData.LU.Y, diceData.edge, diceData.edge);
                    g.FillRectangle(bFace, rightData.LU.X, rightData.LU.Y, diceData.edge, diceData.edge);
                    g.FillRectangle(bFace, underData.LU.X, underData.LU.Y, diceData.edge, diceData.edge);
                    g.FillRectangle(bFace, rearData.LU.X, rearData.LU.Y, diceData.edge, diceData.edge);
                }
                else
                {
                    // A new brush per face carries that face's own colour.
                    bFace = new SolidBrush(aFace);
                    g.FillRectangle(bFace, frontData.LU.X, frontData.LU.Y, diceData.edge, diceData.edge);
                    bFace = new SolidBrush(oFace);
                    g.FillRectangle(bFace, overData.LU.X, overData.LU.Y, diceData.edge, diceData.edge);
                    bFace = new SolidBrush(lFace);
                    g.FillRectangle(bFace, leftData.LU.X, leftData.LU.Y, diceData.edge, diceData.edge);
                    bFace = new SolidBrush(rFace);
                    g.FillRectangle(bFace, rightData.LU.X, rightData.LU.Y, diceData.edge, diceData.edge);
                    bFace = new SolidBrush(uFace);
                    g.FillRectangle(bFace, underData.LU.X, underData.LU.Y, diceData.edge, diceData.edge);
                    bFace = new SolidBrush(reFace);
                    g.FillRectangle(bFace, rearData.LU.X, rearData.LU.Y, diceData.edge, diceData.edge);

                    //面選択ごとに画像選択
                    //frontData.picCheck
                    // A face whose picture file is not there is drawn without a picture.
                    if (frontData.picCheck && File.Exists(frontData.picFile))//trueでれば
                    {
                        // Fits the picture inside the face while keeping its aspect ratio. Its
                        // physical size in inches (pixels / dpi) is scaled so the longer side
                        // fills edge mm, then centred. Example: 400 × 200 px at 96 dpi is 4.17 ×
                        // 2.08 in; with edge 20 the scale is min(4.8, 9.6) = 4.8, so it is drawn
                        // 20 × 10 mm, 5 mm down from the face top. The preview box takes each
                        // loaded picture in turn, so after a draw it shows the last face drawn
                        // that has one.
                        Bitmap bmp2 = new Bitmap(frontData.picFile);
                        pictureImgBox.Image = bmp2;
                        Image img = pictureImgBox.Image;
                        int width = img.Size.Width;
                        int height = img.Size.Height;
                        RectangleF destRect = new RectangleF(0, 0, diceData.edge, diceData.edge);
                        SizeF orgSize = new SizeF(width / img.HorizontalResolution, height / img.VerticalResolution);
                        float scale = Math.Min(destRect.Width / orgSize.Width, destRect.Height / orgSize.Height);
                        orgSize.Width *= scale;
                        orgSize.Height *= scale;
                        g.DrawImage(img, frontData.LU.X + (destRect.Width - orgSize.Width) / 2,
                                            frontData.LU.Y + (destRect.Height - orgSize.Height) / 2,
                                            orgSize.Width, orgSize.Height);
                    }

                    //overData.picCheck
                    if (overData.picCheck && File.Exists(overData.picFile))//trueでれば
                    {
                        // Same fit-and-centre as the front face, applied to over. In this net
                        // pictures are drawn only in the text branch.
                        Bitmap bmp2 = new Bitmap(overData.picFile);
                        pictureImgBox.Image = bmp2;
                        Image img = pictureImgBox.Image;
                        int width = img.Size.Width;
                        int height = img.Size.Height;
                        RectangleF destRect = new RectangleF(0, 0, diceData.edge, diceData.edge);
                        SizeF orgSize = new SizeF(width / img.HorizontalResolution, height / img.VerticalResolution);
                        float scale = Math.Min(destRect.Width / orgSize.Width, destRect.Height / orgSize.Height);
                        orgSize.Width *= scale;
                        orgSize.Height *= scale;
                        g.DrawImage(img, overData.LU.X + (destRect.Width - orgSize.Width) / 2,
                                            overData.LU.Y + (destRect.Height - orgSize.Height) / 2,
                                            orgSize.Width, orgSize.Height);
                    }

                    //leftData.picCheck
                    if (leftData.picCheck && File.Exists(leftData.picFile))//trueでれば
                    {
                        // Same fit-and-centre, for left.
                        Bitmap bmp2 = new Bitmap(leftData.picFile);
                        pictureImgBox.Image = bmp2;
                        Image img = pictureImgBox.Image;
                        int width = img.Size.Width;
                        int height = img.Size.Height;
                        RectangleF destRect = new RectangleF(0, 0, diceData.edge, diceData.edge);
                        SizeF orgSize = new SizeF(width / img.HorizontalResolution, height / img.VerticalResolution);
                        float scale = Math.Min(destRect.Width / orgSize.Width, destRect.Height / orgSize.Height);
                        orgSize.Width *= scale;
                        orgSize.Height *= scale;
                        g.DrawImage(img, leftData.LU.X + (destRect.Width - orgSize.Width) / 2,
                                            leftData.LU.Y + (destRect.Height - orgSize.Height) / 2,
                                            orgSize.Width, orgSize.Height);
                    }

                    //rightData.picCheck
                    if (rightData.picCheck && File.Exists(rightData.picFile))//trueでれば
                    {
                        // Same fit-and-centre, for right.
                        Bitmap bmp2 = new Bitmap(rightData.picFile);
                        pictureImgBox.Image = bmp2;
                        Image img = pictureImgBox.Image;
                        int width = img.Size.Width;
                        int height = img.Size.Height;
                        RectangleF destRect = new RectangleF(0, 0, diceData.edge, diceData.edge);
                        SizeF orgSize = new SizeF(width / img.HorizontalResolution, height / img.VerticalResolution);
                        float scale = Math.Min(destRect.Width / orgSize.Width, destRect.Height / orgSize.Height);
                        orgSize.Width *= scale;
                        orgSize.Height *= scale;
                        g.DrawImage(img, rightData.LU.X + (destRect.Width - orgSize.Width) / 2,
                                            rightData.LU.Y + (destRect.Height - orgSize.Height) / 2,
                                            orgSize.Width, orgSize.Height);
                    }

                    //underData.picCheck
                    if (underData.picCheck && File.Exists(underData.picFile))//trueでれば
                    {
                        // Same fit-and-centre, for under.
                        Bitmap bmp2 = new Bitmap(underData.picFile);
                        pictureImgBox.Image = bmp2;
                        Image img = pictureImgBox.Image;
                        int width = img.Size.Width;
                        int height = img.Size.Height;
                        RectangleF destRect = new RectangleF(0, 0, diceData.edge, diceData.edge);
                        SizeF orgSize = new SizeF(width / img.HorizontalResolution, height / img.VerticalResolution);
                        float scale = Math.Min(destRect.Width / orgSize.Width, destRect.Height / orgSize.Height);
                        orgSize.Width *= scale;
                        orgSize.Height *= scale;
                        g.DrawImage(img, underData.LU.X + (destRect.Width - orgSize.Width) / 2,
                                            underData.LU.Y + (destRect.Height - orgSize.Height) / 2,
                                            orgSize.Width, orgSize.Height);
                    }

                    //rearData.picCheck
                    if (rearData.picCheck && File.Exists(rearData.picFile))//trueでれば
                    {
                        // Same fit-and-centre, for rear. As this is the last face tried, its
                        // picture is what pictureImgBox ends up showing if it has one.
                        Bitmap bmp2 = new Bitmap(rearData.picFile);
                        pictureImgBox.Image = bmp2;
                        Image img = pictureImgBox.Image;
                        int width = img.Size.Width;
                        int height = img.Size.Height;
                        RectangleF destRect = new RectangleF(0, 0, diceData.edge, diceData.edge);
                        SizeF orgSize = new SizeF(width / img.HorizontalResolution, height / img.VerticalResolution);
                        float scale = Math.Min(destRect.Width / orgSize.Width, destRect.Height / orgSize.Height);
                        orgSize.Width *= scale;
                        orgSize.Height *= scale;
                        g.DrawImage(img, rearData.LU.X + (destRect.Width - orgSize.Width) / 2,
                                            rearData.LU.Y + (destRect.Height - orgSize.Height) / 2,
                                            orgSize.Width, orgSize.Height);
                    }


                }



                //外形線と折り返し線の作成
                g.DrawPolygon(pOutLine, dot);//外枠を描く

                //内側線
                g.DrawLine(pBendLine, rearData.LU, rearData.RU);
                // The outline is stroked after the fills and pictures so nothing covers it. This
                // fold runs along x = edge from y = 0 to 3 × edge: the line between right's left
                // tab and right, between over and front, and between left and its left tab, in one
                // stroke. The next line does the same at x = 2 × edge.
                g.DrawLine(pBendLine, rightData.LU, leftData.LD);
                g.DrawLine(pBendLine, rightData.RU, leftData.RD);
                // Horizontal fold between right and front, at y = edge.
                g.DrawLine(pBendLine, rightData.LD, rightData.RD);
                // Horizontal fold between front and left, at y = 2 × edge.
                g.DrawLine(pBendLine, leftData.LU, leftData.RU);
                // Fold between rear and its bottom tab. The line above it handles rear's top tab.
                g.DrawLine(pBendLine, rearData.LD, rearData.RD);
                // Fold between under and rear, at x = 3 × edge.
                g.DrawLine(pBendLine, underData.RU, underData.RD);
                // Fold between rear and its right tab, at x = 4 × edge.
                g.DrawLine(pBendLine, rearData.RU, rearData.RD);
            }
            else
            {
                // Corner-cut net. Each face is filled as an octagon whose corners are cut 4 to 5
                // mm, then corner patches, folds and cut lines are drawn on top.
                Point[] darray = new Point[8];

                darray[0] = new Point(overData.LU.X, overData.LU.Y + 5);
                darray[1] = new Point(overData.LU.X + 4, overData.LU.Y);
                darray[2] = new Point(overData.RU.X - 4, overData.RU.Y);
                darray[3] = new Point(overData.RU.X, overData.RU.Y + 5);
                darray[4] = new Point(overData.RD.X, overData.RD.Y - 5);
                darray[5] = new Point(overData.RD.X - 4, overData.RD.Y);
                darray[6] = new Point(overData.LD.X + 4, overData.LD.Y);
                darray[7] = new Point(overData.LD.X, overData.LD.Y - 5);
                // Only in text mode does each face get its own colour. In other modes bFace stays
                // the shared colour for all six octagons.
                if (diceData.numberSelect == 2)
                    bFace = new SolidBrush(oFace);
                // Octagon for over. The cut at its top-left corner matches outline points 0 and 1.
                g.FillPolygon(bFace, darray);

                darray[0] = new Point(underData.LU.X, underData.LU.Y + 5);
                darray[1] = new Point(underData.LU.X + 4, underData.LU.Y);
                darray[2] = new Point(underData.RU.X - 5, underData.RU.Y);
                darray[3] = new Point(underData.RU.X, underData.RU.Y + 5);
                darray[4] = new Point(underData.RD.X, underData.RD.Y - 5);
                darray[5] = new Point(underData.RD.X - 5, underData.RD.Y);
                darray[6] = new Point(underData.LD.X + 4, underData.LD.Y);
                darray[7] = new Point(underData.LD.X, underData.LD.Y - 5);
                if (diceData.numberSelect == 2)
                    bFace = new SolidBrush(uFace);
                // Under's octagon. It uses 5 mm cuts on the side it shares with rear.
                g.FillPolygon(bFace, darray);

                darray[0] = new Point(leftData.LU.X, leftData.LU.Y + 4);
                darray[1] = new Point(leftData.LU.X + 5, leftData.LU.Y);
                darray[2] = new Point(leftData.RU.X - 5, leftData.RU.Y);
                darray[3] = new Point(leftData.RU.X, leftData.RU.Y + 4);
                darray[4] = new Point(leftData.RD.X, leftData.RD.Y - 5);
                darray[5] = new Point(leftData.RD.X - 4, leftData.RD.Y);
                darray[6] = new Point(leftData.LD.X + 4, leftData.LD.Y);
                darray[7] = new Point(leftData.LD.X, leftData.LD.Y - 5);
                if (diceData.numberSelect == 2)
                    bFace = new SolidBrush(lFace);
                // Left's octagon, running from y = 2e to 3e under front.
                g.FillPolygon(bFace, darray);

                darray[0] = new Point(rightData.LU.X, rightData.LU.Y + 5);
                darray[1] = new Point(rightData.LU.X + 4, rightData.LU.Y);
                darray[2] = new Point(rightData.RU.X - 4, rightData.RU.Y);
                darray[3] = new Point(rightData.RU.X, rightData.RU.Y + 5);
                darray[4] = new Point(rightData.RD.X, rightData.RD.Y - 4);
                darray[5] = new Point(rightData.RD.X - 5, rightData.RD.Y);
                darray[6] = new Point(rightData.LD.X + 5, rightData.LD.Y);
                darray[7] = new Point(rightData.LD.X, rightData.LD.Y - 4);
                if (diceData.numberSelect == 2)
                    bFace = new SolidBrush(rFace);
                // Right's octagon, above front.
                g.FillPolygon(bFace, darray);

                darray[0] = new Point(frontData.LU.X, frontData.LU.Y + 5);
                darray[1] = new Point(frontData.LU.X + 5, frontData.LU.Y);
                darray[2] = new Point(frontData.RU.X - 5, frontData.RU.Y);
                darray[3] = new Point(frontData.RU.X, frontData.RU.Y + 5);
                darray[4] = new Point(frontData.RD.X, frontData.RD.Y - 5);
                darray[5] = new Point(frontData.RD.X - 5, frontData.RD.Y);
                darray[6] = new Point(frontData.LD.X + 5, frontData.LD.Y);
                darray[7] = new Point(frontData.LD.X, frontData.LD.Y - 5);
                if (diceData.numberSelect == 2)
                    bFace = new SolidBrush(aFace);
                // Front's octagon, cut 5 mm at all four corners. The white corner patches below
                // later cover these cuts.
                g.FillPolygon(bFace, darray);

                darray[0] = new Point(rearData.LU.X, rearData.LU.Y + 5);
                darray[1] = new Point(rearData.LU.X + 4, rearData.LU.Y);
                darray[2] = new Point(rearData.RU.X - 5, rearData.RU.Y);
                darray[3] = new Point(rearData.RU.X, rearData.RU.Y + 5);
                darray[4] = new Point(rearData.RD.X, rearData.RD.Y - 5);
                darray[5] = new Point(rearData.RD.X - 5, rearData.RD.Y);
                darray[6] = new Point(rearData.LD.X + 4, rearData.LD.Y);
                darray[7] = new Point(rearData.LD.X, rearData.LD.Y - 5);
                if (diceData.numberSelect == 2)
                    bFace = new SolidBrush(reFace);
                // Rear's octagon, the last in the row.
                g.FillPolygon(bFace, darray);


                // In this net pictures are drawn in every mode, not only in text mode. They use
                // the same fit-and-centre sizing as the square-corner net.
                if (frontData.picCheck && File.Exists(frontData.picFile))//trueでれば
                {
                    Bitmap bmp2 = new Bitmap(frontData.picFile);
                    pictureImgBox.Image = bmp2;
                    Image img = pictureImgBox.Image;
                    int width = img.Size.Width;
                    int height = img.Size.Height;
                    RectangleF destRect = new RectangleF(0, 0, diceData.edge, diceData.edge);
                    SizeF orgSize = new SizeF(width / img.HorizontalResolution, height / img.VerticalResolution);
                    float scale = Math.Min(destRect.Width / orgSize.Width, destRect.Height / orgSize.Height);
                    orgSize.Width *= scale;
                    orgSize.Height *= scale;
                    g.DrawImage(img, frontData.LU.X + (destRect.Width - orgSize.Width) / 2,
                                        frontData.LU.Y + (destRect.Height - orgSize.Height) / 2,
                                        orgSize.Width, orgSize.Height);
                }

                //overData.picCheck
                if (overData.picCheck && File.Exists(overData.picFile))//trueでれば
                {
                    Bitmap bmp2 = new Bitmap(overData.picFile);
                    pictureImgBox.Image = bmp2;
                    Image img = pictureImgBox.Image;
                    int width = img.Size.Width;
                    int height = img.Size.Height;
                    RectangleF destRect = new RectangleF(0, 0, diceData.edge, diceData.edge);
                    SizeF orgSize = new SizeF(width / img.HorizontalResolution, height / img.VerticalResolution);
                    float scale = Math.Min(destRect.Width / orgSize.Width, destRect.Height / orgSize.Height);
                    orgSize.Width *= scale;
                    orgSize.Height *= scale;
                    g.DrawImage(img, overData.LU.X + (destRect.Width - orgSize.Width) / 2,
                                        overData.LU.Y + (destRect.Height - orgSize.Height) / 2,
                                        orgSize.Width, orgSize.Height);
                }

                //leftData.picCheck
                if (leftData.picCheck && File.Exists(leftData.picFile))//trueでれば
                {
                    Bitmap bmp2 = new Bitmap(leftData.picFile);
                    pictureImgBox.Image = bmp2;
                    Image img = pictureImgBox.Image;
                    int width = img.Size.Width;
                    int height = img.Size.Height;
                    RectangleF destRect = new RectangleF(0, 0, diceData.edge, diceData.edge);
                    SizeF orgSize = new SizeF(width / img.HorizontalResolution, height / img.VerticalResolution);
                    float scale = Math.Min(destRect.Width / orgSize.Width, destRect.Height / orgSize.Height);
                    orgSize.Width *= scale;
                    orgSize.Height *= scale;
                    g.DrawImage(img, leftData.LU.X + (destRect.Width - orgSize.Width) / 2,
                                        leftData.LU.Y + (destRect.Height - orgSize.Height) / 2,
                                        orgSize.Width, orgSize.Height);
                }

                //rightData.picCheck
                if (rightData.picCheck && File.Exists(rightData.picFile))//trueでれば
                {
                    Bitmap bmp2 = new Bitmap(rightData.picFile);
                    pictureImgBox.Image = bmp2;
                    Image img = pictureImgBox.Image;
                    int width = img.Size.Width;
                    int height = img.Size.Height;
                    RectangleF destRect = new RectangleF(0, 0, diceData.edge, diceData.edge);
                    SizeF orgSize = new SizeF(width / img.HorizontalResolution, height / img.VerticalResolution);
                    float scale = Math.Min(destRect.Width / orgSize.Width, destRect.Height / orgSize.Height);
                    orgSize.Width *= scale;
                    orgSize.Height *= scale;
                    g.DrawImage(img, rightData.LU.X + (destRect.Width - orgSize.Width) / 2,
                                        rightData.LU.Y + (destRect.Height - orgSize.Height) / 2,
                                        orgSize.Width, orgSize.Height);
                }



                //underData.picCheck
                if (underData.picCheck && File.Exists(underData.picFile))//trueでれば
                {
                    Bitmap bmp2 = new Bitmap(underData.picFile);
                    pictureImgBox.Image = bmp2;
                    Image img = pictureImgBox.Image;
                    int width = img.Size.Width;
                    int height = img.Size.Height;
                    RectangleF destRect = new RectangleF(0, 0, diceData.edge, diceData.edge);
                    SizeF orgSize = new SizeF(width / img.HorizontalResolution, height / img.VerticalResolution);
                    float scale = Math.Min(destRect.Width / orgSize.Width, destRect.Height / orgSize.Height);
                    orgSize.Width *= scale;
                    orgSize.Height *= scale;
                    g.DrawImage(img, underData.LU.X + (destRect.Width - orgSize.Width) / 2,
                                        underData.LU.Y + (destRect.Height - orgSize.Height) / 2,
                                        orgSize.Width, orgSize.Height);
                }

                //rearData.picCheck
                if (rearData.picCheck && File.Exists(rearData.picFile))//trueでれば
                {
                    Bitmap bmp2 = new Bitmap(rearData.picFile);
                    pictureImgBox.Image = bmp2;
                    Image img = pictureImgBox.Image;
                    int width = img.Size.Width;
                    int height = img.Size.Height;
                    RectangleF destRect = new RectangleF(0, 0, diceData.edge, diceData.edge);
                    SizeF orgSize = new SizeF(width / img.HorizontalResolution, height / img.VerticalResolution);
                    float scale = Math.Min(destRect.Width / orgSize.Width, destRect.Height / orgSize.Height);
                    orgSize.Width *= scale;
                    orgSize.Height *= scale;
                    g.DrawImage(img, rearData.LU.X + (destRect.Width - orgSize.Width) / 2,
                                        rearData.LU.Y + (destRect.Height - orgSize.Height) / 2,
                                        orgSize.Width, orgSize.Height);
                }

                //frontData.LU
                Point[] box = new Point[5];
                // White patch over front's top-left corner, built from outline points 2 to 4 and
                // points 5 mm along front's edges. For edge 20 it runs (16,20), (19,19), (20,16),
                // (25,20), (20,25): a small diamond around the corner, filled white and outlined
                // with folds. It is painted after the face and picture, so it covers them there.
                box[0] = dot[2];
                box[1] = dot[3];
                box[2] = dot[4];
                box[3] = new Point(frontData.LU.X + 5, frontData.LU.Y);
                box[4] = new Point(frontData.LU.X, frontData.LU.Y + 5);
                g.FillPolygon(white, box);
                g.DrawPolygon(pBendLine, box);
                //frontData.RU
                box[0] = dot[13];
                box[1] = dot[14];
                box[2] = dot[15];
                box[3] = new Point(frontData.RU.X, frontData.RU.Y + 5);
                box[4] = new Point(frontData.RU.X - 5, frontData.RU.Y);
                g.FillPolygon(white, box);
                g.DrawPolygon(pBendLine, box);
                //frontData.RD
                box[0] = dot[40];
                box[1] = dot[41];
                box[2] = dot[42];
                box[3] = new Point(frontData.RD.X - 5, frontData.RD.Y);
                box[4] = new Point(frontData.RD.X, frontData.RD.Y - 5);
                g.FillPolygon(white, box);
                g.DrawPolygon(pBendLine, box);
                //frontData.LD
                box[0] = dot[51];
                box[1] = dot[52];
                box[2] = dot[53];
                box[3] = new Point(frontData.LD.X, frontData.LD.Y - 5);
                box[4] = new Point(frontData.LD.X + 5, frontData.LD.Y);
                g.FillPolygon(white, box);
                g.DrawPolygon(pBendLine, box);
                //underData.LU
                box[0] = dot[16];
                box[1] = dot[17];
                box[2] = dot[18];
                box[3] = dot[19];
                box[4] = new Point(underData.RU.X, underData.RU.Y + 5);
                g.FillPolygon(white, box);
                g.DrawPolygon(pBendLine, box);
                //underData.RD
                box[0] = dot[36];
                box[1] = dot[37];
                box[2] = dot[38];
                box[3] = dot[39];
                box[4] = new Point(underData.RD.X, underData.RD.Y - 5);
                g.FillPolygon(white, box);
                g.DrawPolygon(pBendLine, box);
                //rearData.LU
                box[0] = dot[22];
                box[1] = dot[23];
                box[2] = dot[24];
                box[3] = dot[25];
                box[4] = dot[26];
                g.FillPolygon(white, box);
                g.DrawPolygon(pBendLine, box);
                //rearData.RD
                box[0] = dot[29];
                box[1] = dot[30];
                box[2] = dot[31];
                box[3] = dot[32];
                box[4] = dot[33];
                g.FillPolygon(white, box);
                g.DrawPolygon(pBendLine, box);


                // Folds where the side tabs meet their faces. dot[7] (edge, 5) to dot[4] (edge,
                // edge − 4) is the fold on right's left side. The next three lines do right's
                // right side and left's left and right sides.
                g.DrawLine(pBendLine, dot[7], dot[4]);
                g.DrawLine(pBendLine, dot[10], dot[13]);
                g.DrawLine(pBendLine, dot[51], dot[48]);
                g.DrawLine(pBendLine, dot[42], dot[45]);



                //外形や折り線の作図
                //frontData.LU
                g.DrawLine(pBendLine, dot[3].X, dot[3].Y, frontData.LU.X, frontData.LU.Y + 5);
                // Dotted lines from the notch tip next to front's top-left corner, dot[3] at (edge
                // − 1, edge − 1), to the points 5 mm along front's two edges. They mark the folds
                // of that corner patch.
                g.DrawLine(pBendLine, dot[3].X, dot[3].Y, frontData.LU.X + 5, frontData.LU.Y);
                //frontData.RU
                g.DrawLine(pBendLine, dot[14].X, dot[14].Y, frontData.RU.X - 5, frontData.RU.Y);
                // Same corner-patch folds from notch tip dot[14] at front's top-right corner.
                g.DrawLine(pBendLine, dot[14].X, dot[14].Y, frontData.RU.X, frontData.RU.Y + 5);
                //frontData.LD
                g.DrawLine(pBendLine, dot[52].X, dot[52].Y, frontData.LD.X + 5, frontData.LD.Y);
                // Same corner-patch folds from notch tip dot[52] at front's bottom-left corner.
                g.DrawLine(pBendLine, dot[52].X, dot[52].Y, frontData.LD.X, frontData.LD.Y - 5);
                //frontData.RD
                g.DrawLine(pBendLine, dot[41].X, dot[41].Y, frontData.RD.X - 5, frontData.RD.Y);
                // Same corner-patch folds from notch tip dot[41] at front's bottom-right corner.
                g.DrawLine(pBendLine, dot[41].X, dot[41].Y, frontData.RD.X, frontData.RD.Y - 5);
                //underData.LU
                g.DrawLine(pBendLine, dot[18].X, dot[18].Y, dot[16].X, dot[16].Y);
                // Corner-patch folds at under and rear's top corner, drawn from notch tip dot[18].
                g.DrawLine(pBendLine, dot[18].X, dot[18].Y, underData.RU.X, underData.RU.Y + 5);
                //underData.RD
                g.DrawLine(pBendLine, dot[37].X, dot[37].Y, dot[39].X, dot[39].Y);
                // Corner-patch folds at under and rear's bottom corner, drawn from notch tip
                // dot[37].
                g.DrawLine(pBendLine, dot[37].X, dot[37].Y, underData.RD.X, underData.RD.Y - 5);
                //rearData.LU
                g.DrawLine(pBendLine, dot[31], dot[33]);
                // Folds of the patch at rear's bottom-right corner, from notch tip dot[31].
                g.DrawLine(pBendLine, dot[31], dot[29]);
                //rearData.LU
                g.DrawLine(pBendLine, dot[24], dot[22]);
                // Folds of the patch at rear's top-right corner, from notch tip dot[24].
                g.DrawLine(pBendLine, dot[24], dot[26]);

                g.DrawLine(pBendLine, dot[7], dot[4]);
                g.DrawLine(pBendLine, dot[10], dot[13]);
                g.DrawLine(pBendLine, dot[51], dot[48]);
                g.DrawLine(pBendLine, dot[42], dot[45]);

                // Fold under rear's top tab, from dot[19] (3e + 4, e) to dot[22] (4e − 5, e). The
                // next two lines give rear's right and bottom tab folds.
                g.DrawLine(pBendLine, dot[19], dot[22]);
                g.DrawLine(pBendLine, dot[26], dot[29]);
                g.DrawLine(pBendLine, dot[33], dot[36]);
                g.DrawLine(pBendLine, dot[42], dot[45]);


                // Folds along the shared edges, each kept 5 mm short of both corner patches. This
                // one lies between under and rear at x = 3e, and the others are rear's right edge
                // and front's four edges.
                g.DrawLine(pBendLine, rearData.LU.X, rearData.LU.Y + 5, rearData.LD.X, rearData.LD.Y - 5);
                g.DrawLine(pBendLine, rearData.RU.X, rearData.RU.Y + 5, rearData.RD.X, rearData.RD.Y - 5);
                g.DrawLine(pBendLine, frontData.LU.X, frontData.LU.Y + 5, frontData.LD.X, frontData.LD.Y - 5);
                g.DrawLine(pBendLine, frontData.RU.X, frontData.RU.Y + 5, frontData.RD.X, frontData.RD.Y - 5);
                g.DrawLine(pBendLine, frontData.LU.X + 5, frontData.LU.Y, frontData.RU.X - 5, frontData.RU.Y);
                g.DrawLine(pBendLine, frontData.LD.X + 5, frontData.LD.Y, frontData.RD.X - 5, frontData.RD.Y);

                // The outline is stroked after the white corner patches, so their fills do not
                // hide the cut edge.
                g.DrawPolygon(pOutLine, dot);    //      外線　描写

                // Solid cut lines from the outline into front's corners, separating each corner
                // patch from the neighbouring tab region. For edge 20, the first runs from dot[2]
                // (16,20) to (20,25).
                g.DrawLine(pOutLine, dot[2].X, dot[2].Y, frontData.LU.X, frontData.LU.Y + 5);
                g.DrawLine(pOutLine, dot[4].X, dot[4].Y, frontData.LU.X + 5, frontData.LU.Y);
                g.DrawLine(pOutLine, dot[13].X, dot[13].Y, frontData.RU.X - 5, frontData.RU.Y);
                g.DrawLine(pOutLine, dot[15].X, dot[15].Y, frontData.RU.X, frontData.RU.Y + 5);
                g.DrawLine(pOutLine, dot[51].X, dot[51].Y, frontData.LD.X + 5, frontData.LD.Y);
                g.DrawLine(pOutLine, dot[53].X, dot[53].Y, frontData.LD.X, frontData.LD.Y - 5);
                g.DrawLine(pOutLine, dot[40].X, dot[40].Y, frontData.RD.X, frontData.RD.Y - 5);
                g.DrawLine(pOutLine, dot[42].X, dot[42].Y, frontData.RD.X - 5, frontData.RD.Y);
                // Cut lines into under's corners at rear's top and bottom, starting from outline
                // points 19 and 36.
                g.DrawLine(pOutLine, dot[19].X, dot[19].Y, underData.RU.X, underData.RU.Y + 5);
                g.DrawLine(pOutLine, dot[36].X, dot[36].Y, underData.RD.X, underData.RD.Y - 5);


            }

            // Text mode. Each face's text is rendered into a 128 × 128 px bitmap at 96 dpi,
            // centred using MeasureString, and the bitmap is then scaled onto the face's square.
            if (diceData.numberSelect == 2)  //文字表記の場合
            {
                Color tFace = Color.FromArgb(diceData.StrColor_R, diceData.StrColor_G, diceData.StrColor_B);
                Brush tBrush = new SolidBrush(tFace);
                // Sized from the hidden strPictureBox, which also receives each rendered bitmap.
                Bitmap bmp = new Bitmap(strPictureBox.Width, strPictureBox.Height);
                bmp.SetResolution(96, 96);
                Graphics gra1 = Graphics.FromImage(bmp);
                gra1.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;

                string cc;
                RectangleF destRect = new RectangleF(0, 0, diceData.edge, diceData.edge);
                // The bitmap's physical size is 128 / 96 = 1.33 in. The scale makes it edge ×
                // edge: for edge 20 the scale is 15 and it is drawn 20 × 20 mm. This size is
                // computed once from the first bitmap and reused for all six faces.
                SizeF orgSize = new SizeF(bmp.Width / bmp.HorizontalResolution, bmp.Height / bmp.VerticalResolution);
                float scale = Math.Min(destRect.Width / orgSize.Width, destRect.Height / orgSize.Height);
                orgSize.Width *= scale;
                orgSize.Height *= scale;
               

                cc = frontData.command;
                SizeF leng = gra1.MeasureString(cc, frontData.commandFont);
                // Centres the text in pixels. Text wider or taller than 128 px gets a negative
                // start and is clipped at the bitmap edges.
                PointF startPos = new PointF((strPictureBox.Width - leng.Width) / 2, (strPictureBox.Height - leng.Height) / 2);
                gra1.DrawString(cc, frontData.commandFont, tBrush, startPos);

                strPictureBox.Image = bmp;
                // Placed at the face's top-left corner, so in the corner-cut net the text bitmap
                // is drawn on top of the corner patches. Its transparent background lets the face
                // colour show.
                g.DrawImage(bmp, frontData.LU.X, frontData.LU.Y, orgSize.Width, orgSize.Height);

                // This and the later bitmaps skip SetResolution. DrawImage is given an explicit
                // size, so each is still scaled to the same orgSize.
                bmp = new Bitmap(strPictureBox.Width, strPictureBox.Height);
                gra1 = Graphics.FromImage(bmp);
                gra1.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;

                cc = overData.command;
                leng = gra1.MeasureString(cc, overData.commandFont);
                startPos = new PointF((strPictureBox.Width - leng.Width) / 2, (strPictureBox.Height - leng.Height) / 2);
                gra1.DrawString(cc, overData.commandFont, tBrush, startPos);

                strPictureBox.Image = bmp;
                g.DrawImage(bmp, overData.LU.X, overData.LU.Y, orgSize.Width, orgSize.Height);

                bmp = new Bitmap(strPictureBox.Width, strPictureBox.Height);
                gra1 = Graphics.FromImage(bmp);
                gra1.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;

                cc = leftData.command;
                leng = gra1.MeasureString(cc, leftData.commandFont);
                startPos = new PointF((strPictureBox.Width - leng.Width) / 2, (strPictureBox.Height - leng.Height) / 2);
                gra1.DrawString(cc, leftData.commandFont, tBrush, startPos);

                strPictureBox.Image = bmp;
                g.DrawImage(bmp, leftData.LU.X, leftData.LU.Y, orgSize.Width, orgSize.Height);

                bmp = new Bitmap(strPictureBox.Width, strPictureBox.Height);
                gra1 = Graphics.FromImage(bmp);
                gra1.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;

                cc = rightData.command;
                leng = gra1.MeasureString(cc, rightData.commandFont);
                startPos = new PointF((strPictureBox.Width - leng.Width) / 2, (strPictureBox.Height - leng.Height) / 2);
                gra1.DrawString(cc, rightData.commandFont, tBrush, startPos);

                strPictureBox.Image = bmp;
                g.DrawImage(bmp, rightData.LU.X, rightData.LU.Y, orgSize.Width, orgSize.Height);

                bmp = new Bitmap(strPictureBox.Width, strPictureBox.Height);
                gra1 = Graphics.FromImage(bmp);
                gra1.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;

                cc = underData.command;
                leng = gra1.MeasureString(cc, underData.commandFont);
                startPos = new PointF((strPictureBox.Width - leng.Width) / 2, (strPictureBox.Height - leng.Height) / 2);
                gra1.DrawString(cc, underData.commandFont, tBrush, startPos);

                strPictureBox.Image = bmp;
                g.DrawImage(bmp, underData.LU.X, underData.LU.Y, orgSize.Width, orgSize.Height);

                bmp = new Bitmap(strPictureBox.Width, strPictureBox.Height);
                gra1 = Graphics.FromImage(bmp);
                gra1.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;

                cc = rearData.command;
                leng = gra1.MeasureString(cc, rearData.commandFont);
                startPos = new PointF((strPictureBox.Width - leng.Width) / 2, (strPictureBox.Height - leng.Height) / 2);
                gra1.DrawString(cc, rearData.commandFont, tBrush, startPos);

                strPictureBox.Image = bmp;
                g.DrawImage(bmp, rearData.LU.X, rearData.LU.Y, orgSize.Width, orgSize.Height);

                // Resourcesを解放します。
                gra1.Dispose();
            }

            // Pip mode: one large pip on front in the 1-pip colour, two diagonal pips on over,
            // three or four on left and right depending on reverse, five on under and six on rear.
            // For edge 20, a corner pip is 5 mm wide and sits about 2.08 mm in from both edges; at
            // a right or bottom edge that gives an offset of 2.08 + 5 from the edge.
            if (diceData.numberSelect == 0) //●表記
            {
                //frontData.LU
                g.FillEllipse(redBrush, frontData.LU.X + LU1.X, frontData.LU.Y + LU1.Y, pSize, pSize); //中央の大きな●
                //overData.LU
                g.FillEllipse(blackBrush, overData.RU.X - (centerXY.X * 2.5f) - center, overData.RU.Y + (centerXY.Y * 2.5f), center, center); //左上の●
                //overData.LD
                g.FillEllipse(blackBrush, overData.LD.X + (centerXY.X * 2.5f), overData.LD.Y - (centerXY.Y * 2.5f) - center, center, center); //左上の●
                // Unreversed: left gets three pips (top-right, bottom-left and centre) and right
                // gets its four corners. The else branch swaps them.
                if (diceData.reverse == false)
                {
                    //leftData.RU
                    g.FillEllipse(blackBrush, leftData.RU.X - (centerXY.X * 2.5f) - center, leftData.RU.Y + (centerXY.Y * 2.5f), center, center); //左下の●
                    //leftData.LD
                    g.FillEllipse(blackBrush, leftData.LD.X + (centerXY.X * 2.5f), leftData.LD.Y - (centerXY.Y * 2.5f) - center, center, center); //左下の●
                    //leftData.LU
                    g.FillEllipse(blackBrush, leftData.LU.X + ((diceData.edge - center) / 2), leftData.LU.Y + ((diceData.edge - center) / 2), center, center); //真ん中の●
                                                                                                                                                              //rightData.LU
                    g.FillEllipse(blackBrush, rightData.LU.X + (centerXY.X * 2.5f), rightData.LU.Y + (centerXY.Y * 2.5f), center, center); //左上の●
                                                                                                                                          //rightData.RU
                    g.FillEllipse(blackBrush, rightData.RU.X - (centerXY.X * 2.5f) - center, rightData.LU.Y + (centerXY.Y * 2.5f), center, center); //右上の●
                                                                                                                                                    //rightData.LD
                    g.FillEllipse(blackBrush, rightData.LD.X + (centerXY.X * 2.5f), rightData.LD.Y - (centerXY.Y * 2.5f) - center, center, center); //左下の●
                                                                                                                                                    //rightData.RD
                    g.FillEllipse(blackBrush, rightData.RD.X - (centerXY.X * 2.5f) - center, rightData.RD.Y - (centerXY.Y * 2.5f) - center, center, center); //右下の●
                }
                else
                {
                    //rightData.RU
                    g.FillEllipse(blackBrush, rightData.RU.X - (centerXY.X * 2.5f) - center, rightData.RU.Y + (centerXY.Y * 2.5f), center, center);
                    //rightData.LD
                    g.FillEllipse(blackBrush, rightData.LD.X + (centerXY.X * 2.5f), rightData.LD.Y - (centerXY.Y * 2.5f) - center, center, center);
                    //rightData.LU
                    g.FillEllipse(blackBrush, rightData.LU.X + ((diceData.edge - center) / 2), rightData.LU.Y + ((diceData.edge - center) / 2), center, center);
                    //leftData.LU
                    g.FillEllipse(blackBrush, leftData.LU.X + (centerXY.X * 2.5f), leftData.LU.Y + (centerXY.Y * 2.5f), center, center);
                    //leftData.RU
                    g.FillEllipse(blackBrush, leftData.RU.X - (centerXY.X * 2.5f) - center, leftData.LU.Y + (centerXY.Y * 2.5f), center, center);
                    //leftData.LD
                    g.FillEllipse(blackBrush, leftData.LD.X + (centerXY.X * 2.5f), leftData.LD.Y - (centerXY.Y * 2.5f) - center, center, center);
                    //leftData.RD
                    g.FillEllipse(blackBrush, leftData.RD.X - (centerXY.X * 2.5f) - center, leftData.RD.Y - (centerXY.Y * 2.5f) - center, center, center);
                }

                //underData.LU
                g.FillEllipse(blackBrush, underData.LU.X + (centerXY.X * 2.5f), underData.LU.Y + (centerXY.Y * 2.5f), center, center);
                //underData.RU
                g.FillEllipse(blackBrush, underData.RU.X - (centerXY.X * 2.5f) - center, underData.LU.Y + (centerXY.Y * 2.5f), center, center);
                //underData.LD
                g.FillEllipse(blackBrush, underData.LD.X + (centerXY.X * 2.5f), underData.LD.Y - (centerXY.Y * 2.5f) - center, center, center);
                //underData.RD
                g.FillEllipse(blackBrush, underData.RD.X - (centerXY.X * 2.5f) - center, underData.RD.Y - (centerXY.Y * 2.5f) - center, center, center);
                //underData.LU
                g.FillEllipse(blackBrush, underData.LU.X + ((diceData.edge - center) / 2), underData.LU.Y + ((diceData.edge - center) / 2), center, center);

                //rearData.LU
                g.FillEllipse(blackBrush, rearData.LU.X + (centerXY.X * 2.5f), rearData.LU.Y + (centerXY.Y * 2.5f), center, center);
                //rearData.RU
                g.FillEllipse(blackBrush, rearData.RU.X - (centerXY.X * 2.5f) - center, rearData.LU.Y + (centerXY.Y * 2.5f), center, center);
                //rearData.LD
                g.FillEllipse(blackBrush, rearData.LD.X + (centerXY.X * 2.5f), rearData.LD.Y - (centerXY.Y * 2.5f) - center, center, center);
                //rearData.RD
                g.FillEllipse(blackBrush, rearData.RD.X - (centerXY.X * 2.5f) - center, rearData.RD.Y - (centerXY.Y * 2.5f) - center, center, center);
                //rearData.LU
                g.FillEllipse(blackBrush, rearData.LU.X + (centerXY.X * 2.5f), rearData.LU.Y + ((diceData.edge - center) / 2), center, center);
                //rearData.RU
                g.FillEllipse(blackBrush, rearData.RU.X - (centerXY.X * 2.5f) - center, rearData.LU.Y + ((diceData.edge - center) / 2), center, center);



            }
            // Digit mode. Front through rear get "1" to "6" as text in StrColor and StrFont,
            // rendered and scaled the same way as the text mode above.
            if (diceData.numberSelect == 1) //数字表記
            {
                // Resets the dialog font to 45 pt in the same family with no style. The digits
                // below use diceData.StrFont, so this only changes what FontButton_Click starts
                // from, and what it keeps if that dialog is cancelled.
                fontDialog.Font = new Font(fontDialog.Font.FontFamily, 45.0F);
                Color tFace = Color.FromArgb(diceData.StrColor_R, diceData.StrColor_G, diceData.StrColor_B);
                Brush tBrush = new SolidBrush(tFace);
                Bitmap bmp = new Bitmap(strPictureBox.Width, strPictureBox.Height);
                bmp.SetResolution(96, 96);
                Graphics gra1 = Graphics.FromImage(bmp);
                gra1.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;


                string cc;
                RectangleF destRect = new RectangleF(0, 0, diceData.edge, diceData.edge);
                SizeF orgSize = new SizeF(bmp.Width / bmp.HorizontalResolution, bmp.Height / bmp.VerticalResolution);
                float scale = Math.Min(destRect.Width / orgSize.Width, destRect.Height / orgSize.Height);
                orgSize.Width *= scale;
                orgSize.Height *= scale;

                cc = "1";
                SizeF leng = gra1.MeasureString(cc, diceData.StrFont); //文字の長さを調べる
                // Dividing the spare height by 3 instead of 2 puts the digit above centre. For a
                // 60 px tall string it starts at y ≈ 22.7 px instead of 34.
                PointF startPos = new PointF((strPictureBox.Width - leng.Width) / 2, (strPictureBox.Height - leng.Height) / 3);
                gra1.DrawString(cc, diceData.StrFont, tBrush, startPos);

                strPictureBox.Image = bmp;//画面に描画

                g.DrawImage(bmp, frontData.LU.X, frontData.LU.Y, orgSize.Width, orgSize.Height);

                bmp = new Bitmap(strPictureBox.Width, strPictureBox.Height);
                gra1 = Graphics.FromImage(bmp);
                gra1.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;

                cc = "2";
                leng = gra1.MeasureString(cc, diceData.StrFont); //文字の長さを調べる
                startPos = new PointF((strPictureBox.Width - leng.Width) / 2, (strPictureBox.Height - leng.Height) / 3);
                gra1.DrawString(cc, diceData.StrFont, tBrush, startPos);

                strPictureBox.Image = bmp;//画面に描画

                g.DrawImage(bmp, overData.LU.X, overData.LU.Y, orgSize.Width, orgSize.Height);

                // Uses the same rule as the pips: unreversed puts "3" on left and "4" on right,
                // and reversed swaps them.
                if (diceData.reverse == false)
                {
                    bmp = new Bitmap(strPictureBox.Width, strPictureBox.Height);
                    gra1 = Graphics.FromImage(bmp);
                    gra1.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;

                    cc = "3";
                    leng = gra1.MeasureString(cc, diceData.StrFont); //文字の長さを調べる
                    startPos = new PointF((strPictureBox.Width - leng.Width) / 2, (strPictureBox.Height - leng.Height) / 3);
                    gra1.DrawString(cc, diceData.StrFont, tBrush, startPos);

                    strPictureBox.Image = bmp;//画面に描画
                    g.DrawImage(bmp, leftData.LU.X, leftData.LU.Y, orgSize.Width, orgSize.Height);

                    bmp = new Bitmap(strPictureBox.Width, strPictureBox.Height);
                    gra1 = Graphics.FromImage(bmp);
                    gra1.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;

                    cc = "4";
                    leng = gra1.MeasureString(cc, diceData.StrFont); //文字の長さを調べる
                    startPos = new PointF((strPictureBox.Width - leng.Width) / 2, (strPictureBox.Height - leng.Height) / 3);
                    gra1.DrawString(cc, diceData.StrFont, tBrush, startPos);

                    strPictureBox.Image = bmp;//画面に描画
                    g.DrawImage(bmp, rightData.LU.X, rightData.LU.Y, orgSize.Width, orgSize.Height);
                }
                else
                {
                    bmp = new Bitmap(strPictureBox.Width, strPictureBox.Height);
                    gra1 = Graphics.FromImage(bmp);
                    gra1.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;

                    cc = "3";
                    leng = gra1.MeasureString(cc, diceData.StrFont); //文字の長さを調べる
                    startPos = new PointF((strPictureBox.Width - leng.Width) / 2, (strPictureBox.Height - leng.Height) / 3);
                    gra1.DrawString(cc, diceData.StrFont, tBrush, startPos);

                    strPictureBox.Image = bmp;//画面に描画
                    g.DrawImage(bmp, rightData.LU.X, rightData.LU.Y, orgSize.Width, orgSize.Height);

                    bmp = new Bitmap(strPictureBox.Width, strPictureBox.Height);
                    gra1 = Graphics.FromImage(bmp);
                    gra1.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;

                    cc = "4";
                    leng = gra1.MeasureString(cc, diceData.StrFont); //文字の長さを調べる
                    startPos = new PointF((strPictureBox.Width - leng.Width) / 2, (strPictureBox.Height - leng.Height) / 3);
                    gra1.DrawString(cc, diceData.StrFont, tBrush, startPos);

                    strPictureBox.Image = bmp;//画面に描画
                    g.DrawImage(bmp, leftData.LU.X, leftData.LU.Y, orgSize.Width, orgSize.Height);
                }



                bmp = new Bitmap(strPictureBox.Width, strPictureBox.Height);
                gra1 = Graphics.FromImage(bmp);
                gra1.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;

                cc = "5";
                leng = gra1.MeasureString(cc, diceData.StrFont); //文字の長さを調べる
                startPos = new PointF((strPictureBox.Width - leng.Width) / 2, (strPictureBox.Height - leng.Height) / 3);
                gra1.DrawString(cc, diceData.StrFont, tBrush, startPos);

                strPictureBox.Image = bmp;//画面に描画

                g.DrawImage(bmp, underData.LU.X, underData.LU.Y, orgSize.Width, orgSize.Height);

                bmp = new Bitmap(strPictureBox.Width, strPictureBox.Height);
                gra1 = Graphics.FromImage(bmp);
                gra1.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;

                cc = "6";
                leng = gra1.MeasureString(cc, diceData.StrFont); //文字の長さを調べる
                startPos = new PointF((strPictureBox.Width - leng.Width) / 2, (strPictureBox.Height - leng.Height) / 3);
                gra1.DrawString(cc, diceData.StrFont, tBrush, startPos);

                strPictureBox.Image = bmp;//画面に描画

                g.DrawImage(bmp, rearData.LU.X, rearData.LU.Y, orgSize.Width, orgSize.Height);

                // Resourcesを解放します。
                gra1.Dispose();



            }





            //描画を表に出す処理

            drawShowBox.Image = myBmp;//描画用ビットマップを表示用ビットマップに格納

            // Second bitmap of the same pixel size and resolution. The net is copied into it
            // shifted by printX and printY millimetres, and this copy is what is shown, printed
            // and saved as an image.
            Bitmap printBmp = new Bitmap(myBmp.Width, myBmp.Height);
            printBmp.SetResolution(100, 100);
            Graphics printGra = Graphics.FromImage(printBmp);
            printGra.PageUnit = GraphicsUnit.Millimeter;
            printGra.PageScale = 1.0f;

            // The size is given in millimetres as pixels × 25.4 / dpi, so the copy keeps the same
            // scale. For a 1198 px wide bitmap that is 304.3 mm. The 5 mm shift is about 19.7 px,
            // and what is pushed past the right and bottom edges is lost.
            printGra.DrawImage(myBmp, printX, printY, myBmp.Width * 25.4F / myBmp.HorizontalResolution, myBmp.Height * 25.4F / myBmp.VerticalResolution);

            drawShowBox.Image = printBmp;
            printGra.Dispose();


            //printDocument をずらす処理

            printDocument.DefaultPageSettings.Margins.Left = (int)(printX * g.DpiX / 25.4F - printDocument.DefaultPageSettings.HardMarginX);
            // Margins are in hundredths of an inch, from the 100 dpi bitmap Graphics. For printX =
            // 5: 5 × 100 / 25.4 = 19.7, minus the printer's hard margin, then truncated. With a
            // zero hard margin that gives 19, about 4.8 mm. PrintPage places the image at these
            // margins.
            printDocument.DefaultPageSettings.Margins.Top = (int)(printY * g.DpiY / 25.4F - printDocument.DefaultPageSettings.HardMarginY);

            // g at this point is the Graphics from FromImage. The one from CreateGraphics was
            // disposed before it was replaced.
            g.Dispose();

        }

        /// <summary>
        /// Only stores the value. The net is redrawn at the new size on the next DrawDice, for
        /// example from drawButton.
        /// </summary>
        private void EdgeNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            //辺の長さを更新

            diceData.edge = (int)edgeNumericUpDown.Value;
        }

        /// <summary>
        /// Stores the same value again when the control is clicked, without redrawing.
        /// </summary>
        private void EdgeNumericUpDown_Click(object sender, EventArgs e)
        {
            //辺の長さを更新

            diceData.edge = (int)edgeNumericUpDown.Value;
        }

        //描画ボタンをクリック時   サイコロ作図
        private void DrawButton_Click(object sender, EventArgs e)
        {
            // Redraws with the current settings, which is how a new edge from edgeNumericUpDown
            // gets drawn.
            DrawDice();
        }

        //●の色の変更
        private void PinColorButton_Click(object sender, EventArgs e)
        {
            // The dialog is preset to the current colour and its result is ignored. On Cancel the
            // dialog keeps the preset, so the colour stays the same, but DrawDice still runs and
            // marks the data unsaved.
            colorDialog.Color = pinColorPanel.BackColor;
            colorDialog.ShowDialog();

            pinColorPanel.BackColor = colorDialog.Color;
            // The pip brush is replaced here, because DrawDice paints pips with the brush and not
            // with the diceData bytes.
            blackBrush = new SolidBrush(colorDialog.Color);
            //ブラシの色

            diceData.pinColor_R = pinColorPanel.BackColor.R; //●の色
            diceData.pinColor_G = pinColorPanel.BackColor.G; //●の色
            diceData.pinColor_B = pinColorPanel.BackColor.B; //●の色


            DrawDice(); //サイコロ描画
        }

        //１の●色の変更
        private void Pin1ColorButton_Click(object sender, EventArgs e)
        {
            // Same pattern as the pip colour, for the large pip on face 1 and its redBrush.
            colorDialog.Color = pin1ColorPanel.BackColor;
            colorDialog.ShowDialog();

            pin1ColorPanel.BackColor = colorDialog.Color;
            redBrush = new SolidBrush(colorDialog.Color);
            //ブラシの色

            diceData.pin1Color_R = pin1ColorPanel.BackColor.R; //１の●色
            diceData.pin1Color_G = pin1ColorPanel.BackColor.G; //１の●色
            diceData.pin1Color_B = pin1ColorPanel.BackColor.B; //１の●色


            DrawDice(); //サイコロ描画
        }

        //面色の変更
        private void FaceColorButton_Click(object sender, EventArgs e)
        {
            // The shared face colour shows on every face in the square-corner net below text mode,
            // and in the corner-cut net outside text mode.
            colorDialog.Color = faceColorPanel.BackColor;
            colorDialog.ShowDialog();

            faceColorPanel.BackColor = colorDialog.Color;


            diceData.faceColor_R = faceColorPanel.BackColor.R; //面色
            diceData.faceColor_G = faceColorPanel.BackColor.G; //面色
            diceData.faceColor_B = faceColorPanel.BackColor.B; //面色


            DrawDice(); //サイコロ描画
        }

        //外形色の変更
        private void OutLineButton_Click(object sender, EventArgs e)
        {
            // Colour of the solid cut outline. DrawDice rebuilds its pen from these bytes.
            colorDialog.Color = outLinePanel.BackColor;
            colorDialog.ShowDialog();

            outLinePanel.BackColor = colorDialog.Color;

            diceData.outlineColor_R = outLinePanel.BackColor.R; //外形色
            diceData.outlineColor_G = outLinePanel.BackColor.G; //外形色
            diceData.outlineColor_B = outLinePanel.BackColor.B; //外形色


            DrawDice(); //サイコロ描画
        }

        //折り線色の変更
        private void BendButton_Click(object sender, EventArgs e)
        {
            // Colour of the dotted fold lines.
            colorDialog.Color = bendPanel.BackColor;
            colorDialog.ShowDialog();

            bendPanel.BackColor = colorDialog.Color;

            diceData.bendColor_R = bendPanel.BackColor.R; //折り線色
            diceData.bendColor_G = bendPanel.BackColor.G; //折り線色
            diceData.bendColor_B = bendPanel.BackColor.B; //折り線色


            DrawDice(); //サイコロ描画
        }

        //面毎の面色の変更
        private void FaceAButton_Click(object sender, EventArgs e)
        {
            // Changes only the face selected in faceListBox, through the tempData round trip. The
            // DataToTemp and TempToData calls must use the same areaNo.
            colorDialog.Color = faceAPanel.BackColor;
            colorDialog.ShowDialog();

            faceAPanel.BackColor = colorDialog.Color;

            DataToTemp(areaNo);
            tempData.aFaceColor_R = faceAPanel.BackColor.R; //面色
            tempData.aFaceColor_G = faceAPanel.BackColor.G; //面色
            tempData.aFaceColor_B = faceAPanel.BackColor.B; //面色
            TempToData(areaNo);

            

            DrawDice(); //サイコロ描画
        }

        //文字色の変更
        private void StrColorButton_Click(object sender, EventArgs e)
        {
            // Used by both the digit and the text rendering in DrawDice.
            colorDialog.Color = strColorPanel.BackColor;
            colorDialog.ShowDialog();

            strColorPanel.BackColor = colorDialog.Color;


            diceData.StrColor_R = strColorPanel.BackColor.R; //文字色
            diceData.StrColor_G = strColorPanel.BackColor.G; //文字色
            diceData.StrColor_B = strColorPanel.BackColor.B; //文字色


            DrawDice(); //サイコロ描画
        }

        //●表記の選択
        private void 丸toolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The item has no CheckOnClick, so Checked still holds the state from before the
            // click. The item toggles between pips (0) and digits (1): clicking it while checked
            // switches to digits.
            if (丸toolStripMenuItem.Checked == false)
            {
                丸toolStripMenuItem.Checked = true;
                数字ToolStripMenuItem.Checked = false;
                文字ToolStripMenuItem.Checked = false;
                diceData.numberSelect = 0;

                strColorButton.Enabled = false;  //文字色の指定を不可にする
                strColorPanel.Enabled = false;   //文字色の見本パネルを不可にする
                fontButton.Enabled = false;      //フォントの指定を不可にする
                pinColorButton.Enabled = true;   //黒●パネルの指定を可能にする
                pinColorPanel.Enabled = true;    //黒●パネルのパネルを可能にする
                pin1ColorButton.Enabled = true;  //赤●パネルの指定を可能にする
                pin1ColorPanel.Enabled = true;   //赤●パネルのパネルを可能にする

            }
            else
            {
                丸toolStripMenuItem.Checked = false;
                数字ToolStripMenuItem.Checked = true;
                文字ToolStripMenuItem.Checked = false;
                diceData.numberSelect = 1;

                strColorButton.Enabled = true;  //文字色の指定を可能にする
                strColorPanel.Enabled = true;   //文字色の見本パネルを可能にする
                fontButton.Enabled = true;      //フォントの指定を可能にする
                pinColorButton.Enabled = false;  //黒●パネルの指定を不可にする
                pinColorPanel.Enabled = false;   //黒●パネルのパネルを不可にする
                pin1ColorButton.Enabled = false; //赤●パネルの指定を不可にする
                pin1ColorPanel.Enabled = false;  //赤●パネルのパネルを不可にする
            }

            DrawDice(); //サイコロ描画

        }

        //数字表記の選択
        private void 数字ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Mirror of the pip item. It switches to digits when unchecked and back to pips when
            // checked.
            if (数字ToolStripMenuItem.Checked == false)
            {
                丸toolStripMenuItem.Checked = false;
                数字ToolStripMenuItem.Checked = true;
                文字ToolStripMenuItem.Checked = false;
                diceData.numberSelect = 1;

                strColorButton.Enabled = true;  //文字色の指定を可能にする
                strColorPanel.Enabled = true;   //文字色の見本パネルを可能にする
                fontButton.Enabled = true;      //フォントの指定を可能にする
                pinColorButton.Enabled = false;  //黒●パネルの指定を不可にする
                pinColorPanel.Enabled = false;   //黒●パネルのパネルを不可にする
                pin1ColorButton.Enabled = false; //赤●パネルの指定を不可にする
                pin1ColorPanel.Enabled = false;  //赤●パネルのパネルを不可にする
            }
            else
            {
                丸toolStripMenuItem.Checked = true;
                数字ToolStripMenuItem.Checked = false;
                文字ToolStripMenuItem.Checked = false;
                diceData.numberSelect = 0;

                strColorButton.Enabled = false;  //文字色の指定を不可にする
                strColorPanel.Enabled = false;   //文字色の見本パネルを不可にする
                fontButton.Enabled = false;      //フォントの指定を不可にする
                pinColorButton.Enabled = true;   //黒●パネルの指定を可能にする
                pinColorPanel.Enabled = true;    //黒●パネルのパネルを可能にする
                pin1ColorButton.Enabled = true;  //赤●パネルの指定を可能にする
                pin1ColorPanel.Enabled = true;   //赤●パネルのパネルを可能にする
            }


            DrawDice(); //サイコロ描画

        }

        //フォント
        private void FontButton_Click(object sender, EventArgs e)
        {
            // In pip or digit mode this edits the shared digit font. In text mode it edits the
            // font of the face selected in faceListBox, using the same index mapping as
            // DataToTemp. The dialog result is ignored, so Cancel keeps whatever font the dialog
            // already held.
            if (diceData.numberSelect < 2)
            {
                fontDialog.ShowDialog();

                diceData.StrFont = fontDialog.Font;
            }
            else
            {
                comFontDialog.ShowDialog();

                // The comFontDialog font is assigned to the selected face right away, so
                // OkButton_Click is not needed for a font-only change.
                switch (areaNo)
                {
                    case 0:
                        frontData.commandFont = comFontDialog.Font;
                        break;
                    case 1:
                        overData.commandFont = comFontDialog.Font;
                        break;
                    case 2:
                        leftData.commandFont = comFontDialog.Font;
                        break;
                    case 3:
                        rightData.commandFont = comFontDialog.Font;
                        break;
                    case 4:
                        underData.commandFont = comFontDialog.Font;
                        break;
                    case 5:
                        rearData.commandFont = comFontDialog.Font;
                        break;
                }
            }


            DrawDice(); //サイコロ描画
        }

        //●表記の雌を指定
        private void 丸雌ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // 雌 means reverse = false. Clicking a checked item flips to the other choice. The 丸
            // and 数字 submenus both set the same reverse flag, but each keeps its own check marks.
            if (丸雌ToolStripMenuItem.Checked == false)
            {
                diceData.reverse = false;
                丸雌ToolStripMenuItem.Checked = true;
                丸雄ToolStripMenuItem.Checked = false;
            }
            else
            {
                diceData.reverse = true;
                丸雌ToolStripMenuItem.Checked = false;
                丸雄ToolStripMenuItem.Checked = true;
            }

            DrawDice(); //サイコロ描画
        }

        //●表記の雄を指定
        private void 丸雄ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // 雄 means reverse = true, with the same toggle behaviour as 雌.
            if (丸雄ToolStripMenuItem.Checked == false)
            {
                diceData.reverse = true;
                丸雌ToolStripMenuItem.Checked = false;
                丸雄ToolStripMenuItem.Checked = true;
            }
            else
            {
                diceData.reverse = false;
                丸雌ToolStripMenuItem.Checked = true;
                丸雄ToolStripMenuItem.Checked = false;
            }


            DrawDice(); //サイコロ描画

        }

        //数字表記の雌を指定
        private void 数字雌ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same as the pip submenu, for the digit layout.
            if (数字雌ToolStripMenuItem.Checked == false)
            {
                diceData.reverse = false;
                数字雌ToolStripMenuItem.Checked = true;
                数字雄ToolStripMenuItem.Checked = false;
            }
            else
            {
                diceData.reverse = true;
                数字雌ToolStripMenuItem.Checked = false;
                数字雄ToolStripMenuItem.Checked = true;
            }

            DrawDice(); //サイコロ描画

        }

        /// <summary>
        /// 雄 for digits sets reverse = true, or switches back to 雌 if it is already checked.
        /// </summary>
        private void 数字雄ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (数字雄ToolStripMenuItem.Checked == false)
            {
                diceData.reverse = true;
                数字雌ToolStripMenuItem.Checked = false;
                数字雄ToolStripMenuItem.Checked = true;
            }
            else
            {
                diceData.reverse = false;
                数字雌ToolStripMenuItem.Checked = true;
                数字雄ToolStripMenuItem.Checked = false;
            }

            DrawDice(); //サイコロ描画
        }

        /// <summary>
        /// In text mode this copies the text box, the comFontDialog font and the faceAPanel colour
        /// into the face selected in faceListBox. The redraw happens even when text mode is off.
        /// </summary>
        private void OkButton_Click(object sender, EventArgs e)
        {
            //面に記入用の文字ボタンの処理　データー転送
            if (comCheckBox.Checked == true)
            {
                switch (areaNo)
                {
                    case 0:
                        //frontData.LU

                        frontData.command = comTextBox.Text;//文章
                        frontData.commandFont = comFontDialog.Font;  //フォント
                        frontData.aFaceColor_R = faceAPanel.BackColor.R; //文字用面色
                        frontData.aFaceColor_G = faceAPanel.BackColor.G; //文字用面色
                        frontData.aFaceColor_B = faceAPanel.BackColor.B; //文字用面色
                        break;
                    case 1:
                        //overData.LU

                        overData.command = comTextBox.Text;//文章
                        overData.commandFont = comFontDialog.Font;  //フォント
                        overData.aFaceColor_R = faceAPanel.BackColor.R; //文字用面色
                        overData.aFaceColor_G = faceAPanel.BackColor.G; //文字用面色
                        overData.aFaceColor_B = faceAPanel.BackColor.B; //文字用面色
                        break;
                    case 2:
                        //leftData.LU

                        leftData.command = comTextBox.Text;//文章
                        leftData.commandFont = comFontDialog.Font;  //フォント
                        leftData.aFaceColor_R = faceAPanel.BackColor.R; //文字用面色
                        leftData.aFaceColor_G = faceAPanel.BackColor.G; //文字用面色
                        leftData.aFaceColor_B = faceAPanel.BackColor.B; //文字用面色
                        break;
                    case 3:
                        //rightData.LU

                        rightData.command = comTextBox.Text;//文章
                        rightData.commandFont = comFontDialog.Font;  //フォント
                        rightData.aFaceColor_R = faceAPanel.BackColor.R; //文字用面色
                        rightData.aFaceColor_G = faceAPanel.BackColor.G; //文字用面色
                        rightData.aFaceColor_B = faceAPanel.BackColor.B; //文字用面色
                        break;
                    case 4:
                        //underData.LU

                        underData.command = comTextBox.Text;//文章
                        underData.commandFont = comFontDialog.Font;  //フォント
                        underData.aFaceColor_R = faceAPanel.BackColor.R; //文字用面色
                        underData.aFaceColor_G = faceAPanel.BackColor.G; //文字用面色
                        underData.aFaceColor_B = faceAPanel.BackColor.B; //文字用面色
                        break;
                    case 5:
                        //rearData.LU

                        rearData.command = comTextBox.Text;//文章
                        rearData.commandFont = comFontDialog.Font;  //フォント
                        rearData.aFaceColor_R = faceAPanel.BackColor.R; //文字用面色
                        rearData.aFaceColor_G = faceAPanel.BackColor.G; //文字用面色
                        rearData.aFaceColor_B = faceAPanel.BackColor.B; //文字用面色
                        break;
                        
                    
                }
            }

            DrawDice(); //サイコロ描画
        }

        //表記で文字を指定
        private void 文字ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Turns text mode on or off and sets which controls are enabled. Unlike
            // ComCheckBox_Click it does not change picCheckBox and does not redraw, so the new
            // mode appears on the next DrawDice.
            if (文字ToolStripMenuItem.Checked == false)
            {
                comCheckBox.Checked = true;
                faceListBox.Enabled = true;  //表示面指定用のリストボックスを使用可
                comTextBox.Enabled = true;   //表記コマンド欄を使用可
                OkButton.Enabled = true;     //表記の修正欄の決定ボタンを使用可
                faceAButton.Enabled = true;  //面毎の指定が可能
                faceAPanel.Enabled = true;   //面毎の指定が可能
                diceData.numberSelect = 2; //文字表記用のnumberSelect
                pinColorButton.Enabled = false;  //黒●パネルの指定を不可にする
                pinColorPanel.Enabled = false;   //黒●パネルのパネルを不可にする
                pin1ColorButton.Enabled = false; //赤●パネルの指定を不可にする
                pin1ColorPanel.Enabled = false;  //赤●パネルのパネルを不可にする
                fontButton.Enabled = true;  //フォントの指定を可能にする
                strColorButton.Enabled = true; //数字の色の指定を可能にする
                strColorPanel.Enabled = true; //数字の色の見本パネルを可能にする

                文字ToolStripMenuItem.Checked = true;
                丸toolStripMenuItem.Checked = false;
                数字ToolStripMenuItem.Checked = false;
            }
            else
            {
                // Leaving text mode falls back to pips and turns the face-edit controls off.
                comCheckBox.Checked = false;
                diceData.numberSelect = 0; //丸表記用のnumberSelect
                pinColorButton.Enabled = true;  //黒●パネルの指定を可能にする
                pinColorPanel.Enabled = true;   //黒●パネルのパネルを可能にする
                pin1ColorButton.Enabled = true; //赤●パネルの指定を可能にする
                pin1ColorPanel.Enabled = true;  //赤●パネルのパネルを可能にする
                丸toolStripMenuItem.Checked = true;
                数字ToolStripMenuItem.Checked = false;
                文字ToolStripMenuItem.Checked = false;
                faceListBox.Enabled = false;  //表示面指定用のリストボックスを使用不可
                comTextBox.Enabled = false;   //表記コマンド欄を使用不可
                OkButton.Enabled = false;     //表記の修正欄の決定ボタンを使用不可
                faceAButton.Enabled = false;  //面毎の指定が不可
                faceAPanel.Enabled = false;   //面毎の指定が不可
                fontButton.Enabled = false;  //フォントの指定を不可にする
                strColorButton.Enabled = false; //数字の色の指定を不可にする
                strColorPanel.Enabled = false; //数字の色の見本パネルを不可にする
            }
        }

        //サイコロトークを使うチェック
        private void ComCheckBox_Click(object sender, EventArgs e)
        {
            // comCheckBox has AutoCheck off, so Checked changes only here. The handler reads the
            // old state and toggles it itself.
            if (comCheckBox.Checked == false)
            {
                comCheckBox.Checked = true;
                faceListBox.Enabled = true;  //表示面指定用のリストボックスを使用可
                comTextBox.Enabled = true;   //表記コマンド欄を使用可
                OkButton.Enabled = true;     //表記の修正欄の決定ボタンを使用可
                faceAButton.Enabled = true;  //面毎の指定が可能
                faceAPanel.Enabled = true;   //面毎の指定が可能
                diceData.numberSelect = 2; //文字表記用のnumberSelect
                pinColorButton.Enabled = false;  //黒●パネルの指定を不可にする
                pinColorPanel.Enabled = false;   //黒●パネルのパネルを不可にする
                pin1ColorButton.Enabled = false; //赤●パネルの指定を不可にする
                pin1ColorPanel.Enabled = false;  //赤●パネルのパネルを不可にする
                fontButton.Enabled = true;  //フォントの指定を可能にする
                strColorButton.Enabled = true; //数字の色の指定を可能にする
                strColorPanel.Enabled = true; //数字の色の見本パネルを可能にする

                文字ToolStripMenuItem.Checked = true;
                丸toolStripMenuItem.Checked = false;
                数字ToolStripMenuItem.Checked = false;

                // The picture checkbox is usable only in text mode. The load button follows its
                // current check state.
                picCheckBox.Enabled = true; //画像の選択を可能にする

                if (picCheckBox.Checked == false)
                {
                    pictureLoadButton.Enabled = false;
                }
                else
                {
                    pictureLoadButton.Enabled = true;
                }
            }
            else
            {
                comCheckBox.Checked = false;
                diceData.numberSelect = 0; //丸表記用のnumberSelect
                pinColorButton.Enabled = true;  //黒●パネルの指定を可能にする
                pinColorPanel.Enabled = true;   //黒●パネルのパネルを可能にする
                pin1ColorButton.Enabled = true; //赤●パネルの指定を可能にする
                pin1ColorPanel.Enabled = true;  //赤●パネルのパネルを可能にする
                丸toolStripMenuItem.Checked = true;
                数字ToolStripMenuItem.Checked = false;
                文字ToolStripMenuItem.Checked = false;
                faceListBox.Enabled = false;  //表示面指定用のリストボックスを使用不可
                comTextBox.Enabled = false;   //表記コマンド欄を使用不可
                OkButton.Enabled = false;     //表記の修正欄の決定ボタンを使用不可
                faceAButton.Enabled = false;  //面毎の指定が不可
                faceAPanel.Enabled = false;   //面毎の指定が不可
                fontButton.Enabled = false;  //フォントの指定を不可にする
                strColorButton.Enabled = false; //数字の色の指定を不可にする
                strColorPanel.Enabled = false; //数字の色の見本パネルを不可にする

                // The picture checkbox is disabled when leaving text mode, but its check state and
                // the load button's state are kept.
                picCheckBox.Enabled = false; //画像の選択を不可にする
                if (picCheckBox.Checked == false)
                {
                    pictureLoadButton.Enabled = false;
                }
                else
                {
                    pictureLoadButton.Enabled = true;
                }
            }


            DrawDice(); //サイコロ描画

        }

        //表記修正の面を変更した時の処理
        private void FaceListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Also used by the colour, font, OK and picture handlers to pick the face they edit.
            areaNo = faceListBox.SelectedIndex;//展開図の表示面カウント変数をインデックスにリンク

            Color tColor;
            // A blank preview is used when the face has no picture or its file is missing.
            Bitmap bmp1 = new Bitmap(pictureImgBox.Width, pictureImgBox.Height);

            //表示面により表記修正欄やフォント、面色の制御が変わる。
            switch (areaNo)
            {
                case 0:
                    comTextBox.Text = frontData.command;//文章欄に表示
                    // Loading the face's font into the dialog lets FontButton_Click open with it
                    // and OkButton_Click store it back.
                    comFontDialog.Font = frontData.commandFont;//フォント
                    tColor = Color.FromArgb(frontData.aFaceColor_R, frontData.aFaceColor_G, frontData.aFaceColor_B);
                    faceAPanel.BackColor = tColor; //文字の色
                    if (frontData.picCheck == true)
                    {
                        // Reopens the stored path each time the face is selected. Without the file
                        // the picture box stays blank.
                        if (File.Exists(frontData.picFile))
                            bmp1 = new Bitmap(frontData.picFile);
                        pictureImgBox.Image = bmp1;
                        picCheckBox.Checked = true;
                        pictureLoadButton.Enabled = true;
                    }
                    else
                    {
                        bmp1 = new Bitmap(pictureImgBox.Width, pictureImgBox.Height);
                        pictureImgBox.Image = bmp1;
                        picCheckBox.Checked = false;
                        pictureLoadButton.Enabled = false;
                    }
                    break;
                case 1:
                    // Same loading as face 0, for over.
                    comTextBox.Text = overData.command;
                    comFontDialog.Font = overData.commandFont;
                    tColor = Color.FromArgb(overData.aFaceColor_R, overData.aFaceColor_G, overData.aFaceColor_B);
                    faceAPanel.BackColor = tColor;
                    if (overData.picCheck == true)
                    {
                        if (File.Exists(overData.picFile))
                            bmp1 = new Bitmap(overData.picFile);
                        pictureImgBox.Image = bmp1;
                        picCheckBox.Checked = true;
                        pictureLoadButton.Enabled = true;
                    }
                    else
                    {
                        bmp1 = new Bitmap(pictureImgBox.Width, pictureImgBox.Height);
                        pictureImgBox.Image = bmp1;
                        picCheckBox.Checked = false;
                        pictureLoadButton.Enabled = false;
                    }
                    break;
                case 2:
                    // Same loading, for left.
                    comTextBox.Text = leftData.command;
                    comFontDialog.Font = leftData.commandFont;
                    tColor = Color.FromArgb(leftData.aFaceColor_R, leftData.aFaceColor_G, leftData.aFaceColor_B);
                    faceAPanel.BackColor = tColor;
                    if (leftData.picCheck == true)
                    {
                        if (File.Exists(leftData.picFile))
                            bmp1 = new Bitmap(leftData.picFile);
                        pictureImgBox.Image = bmp1;
                        picCheckBox.Checked = true;
                        pictureLoadButton.Enabled = true;
                    }
                    else
                    {
                        bmp1 = new Bitmap(pictureImgBox.Width, pictureImgBox.Height);
                        pictureImgBox.Image = bmp1;
                        picCheckBox.Checked = false;
                        pictureLoadButton.Enabled = false;
                    }
                    break;
                case 3:
                    // Same loading, for right.
                    comTextBox.Text = rightData.command;
                    comFontDialog.Font = rightData.commandFont;
                    tColor = Color.FromArgb(rightData.aFaceColor_R, rightData.aFaceColor_G, rightData.aFaceColor_B);
                    faceAPanel.BackColor = tColor;
                    if (rightData.picCheck == true)
                    {
                        if (File.Exists(rightData.picFile))
                            bmp1 = new Bitmap(rightData.picFile);
                        pictureImgBox.Image = bmp1;
                        picCheckBox.Checked = true;
                        pictureLoadButton.Enabled = true;
                    }
                    else
                    {
                        bmp1 = new Bitmap(pictureImgBox.Width, pictureImgBox.Height);
                        pictureImgBox.Image = bmp1;
                        picCheckBox.Checked = false;
                        pictureLoadButton.Enabled = false;
                    }
                    break;
                case 4:
                    // Same loading, for under.
                    comTextBox.Text = underData.command;
                    comFontDialog.Font = underData.commandFont;
                    tColor = Color.FromArgb(underData.aFaceColor_R, underData.aFaceColor_G, underData.aFaceColor_B);
                    faceAPanel.BackColor = tColor;
                    if (underData.picCheck == true)
                    {
                        if (File.Exists(underData.picFile))
                            bmp1 = new Bitmap(underData.picFile);
                        pictureImgBox.Image = bmp1;
                        picCheckBox.Checked = true;
                        pictureLoadButton.Enabled = true;
                    }
                    else
                    {
                        bmp1 = new Bitmap(pictureImgBox.Width, pictureImgBox.Height);
                        pictureImgBox.Image = bmp1;
                        picCheckBox.Checked = false;
                        pictureLoadButton.Enabled = false;
                    }
                    break;
                case 5:
                    // Same loading, for rear.
                    comTextBox.Text = rearData.command;
                    comFontDialog.Font = rearData.commandFont;
                    tColor = Color.FromArgb(rearData.aFaceColor_R, rearData.aFaceColor_G, rearData.aFaceColor_B);
                    faceAPanel.BackColor = tColor;
                    if (rearData.picCheck == true)
                    {
                        if (File.Exists(rearData.picFile))
                            bmp1 = new Bitmap(rearData.picFile);
                        pictureImgBox.Image = bmp1;
                        picCheckBox.Checked = true;
                        pictureLoadButton.Enabled = true;
                    }
                    else
                    {
                        bmp1 = new Bitmap(pictureImgBox.Width, pictureImgBox.Height);
                        pictureImgBox.Image = bmp1;
                        picCheckBox.Checked = false;
                        pictureLoadButton.Enabled = false;
                    }
                    break;
               
            }
        }

        //グリッド表示のオンオフ
        private void グリッド表示ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The item has no CheckOnClick, so the check is toggled here before the background is
            // redrawn. DrawDice's layer is left untouched.
            if (グリッド表示ToolStripMenuItem.Checked == false)
            {
                グリッド表示ToolStripMenuItem.Checked = true;
            }
            else
            {
                グリッド表示ToolStripMenuItem.Checked = false;
            }
            GridDraw();
        }


        //ラベル部分でマウスのダウン状態を検知したらツールパネルを移動
        private void MoveLabel_MouseDown(object sender, MouseEventArgs e)
        {
            // Captures and then releases the mouse, then sends a system move command to
            // toolPanel's handle. Because toolPanel is a child panel, it is dragged inside the
            // form while the button stays down.
            SetCapture(toolPanel.Handle);
            ReleaseCapture();
            SendMessage(toolPanel.Handle, WM_SYSCOMMAND, SC_MOVE + 2, 0);
        }

        //角ありサイコロの選択
        private void 角ありサイコロToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Toggles between the two net shapes like the notation items: clicking the checked
            // item switches to the corner-cut net.
            if (角ありサイコロToolStripMenuItem.Checked == false)
            {
                diceData.boxType = false;
                角ありサイコロToolStripMenuItem.Checked = true;
                角無しサイコロToolStripMenuItem.Checked = false;

            }
            else
            {
                diceData.boxType = true;
                角ありサイコロToolStripMenuItem.Checked = false;
                角無しサイコロToolStripMenuItem.Checked = true;


            }

            DrawDice(); //サイコロ描画
        }

        //角なしサイコロを選択
        private void 角無しサイコロToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Mirror of the square-corner item.
            if (角無しサイコロToolStripMenuItem.Checked == false)
            {
                diceData.boxType = true;
                角ありサイコロToolStripMenuItem.Checked = false;
                角無しサイコロToolStripMenuItem.Checked = true;

            }
            else
            {
                diceData.boxType = false;
                角ありサイコロToolStripMenuItem.Checked = true;
                角無しサイコロToolStripMenuItem.Checked = false;


            }

            DrawDice(); //サイコロ描画
        }

        //サイコロデータを保存
        public void SaveData()
        {
            //サイコロデータを保存する処理

            saveFileDialog.InitialDirectory =
        Environment.GetFolderPath(
            Environment.SpecialFolder.Personal);

            //提示するファイル名
            saveFileDialog.FileName = "*.skr";

            //[ファイルの種類] ボックスに表示される選択肢を設定する
            saveFileDialog.Filter = "サイコロデータ(*.skr)|*.skr";

            //存在しないパスが指定されたとき警告を表示する
            saveFileDialog.CheckPathExists = true;

            //既存のファイルが指定されたとき警告を表示する
            saveFileDialog.OverwritePrompt = true;

            //ダイアログボックスのタイトル
            saveFileDialog.Title = "サイコロデーターファイル保存";

            // ダイアログの結果を受けて処理を分岐する。
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                // File layout, which OpenData must read in exactly this order: boxType (1 byte),
                // numberSelect (4), reverse (1), edge (4), 15 colour bytes, font name, size (4),
                // four style flags (4) and 3 text-colour bytes. That is 36 fixed bytes plus a
                // length-prefixed string. Then come six face records, each 44 fixed bytes plus
                // three strings.
                FileStream sFile = null;
                BinaryWriter bw = null;
                try
                {
                    //サイコロデーターの書き込み
                    sFile = new FileStream(
                    @saveFileDialog.FileName,
                   FileMode.Create,
                    FileAccess.Write);
                    // BinaryWriter writes bool as one byte, int and float as four little-endian
                    // bytes, and strings with a length prefix.
                    bw = new BinaryWriter(sFile);

                    //サイコロの描画属性を記録する
                    bw.Write(diceData.boxType);
                    bw.Write(diceData.numberSelect);
                    bw.Write(diceData.reverse);

                    bw.Write(diceData.edge);
                    bw.Write(diceData.outlineColor_R);
                    bw.Write(diceData.outlineColor_G);
                    bw.Write(diceData.outlineColor_B);
                    bw.Write(diceData.bendColor_R);
                    bw.Write(diceData.bendColor_G);
                    bw.Write(diceData.bendColor_B);

                    bw.Write(diceData.faceColor_R);
                    bw.Write(diceData.faceColor_G);
                    bw.Write(diceData.faceColor_B);

                    bw.Write(diceData.pinColor_R);
                    bw.Write(diceData.pinColor_G);
                    bw.Write(diceData.pinColor_B);

                    bw.Write(diceData.pin1Color_R);
                    bw.Write(diceData.pin1Color_G);
                    bw.Write(diceData.pin1Color_B);

                    // The font is saved as name, size in points and four style flags. OpenData
                    // rebuilds it with new Font(name, size), whose default unit is points.
                    bw.Write(diceData.StrFont.Name);
                    bw.Write(diceData.StrFont.SizeInPoints);
                    bw.Write(diceData.StrFont.Bold);
                    bw.Write(diceData.StrFont.Italic);
                    bw.Write(diceData.StrFont.Strikeout);
                    bw.Write(diceData.StrFont.Underline);
                    bw.Write(diceData.StrColor_R);
                    bw.Write(diceData.StrColor_G);
                    bw.Write(diceData.StrColor_B); 
                    //サイコロデーターの保存終り

                    for (int i = 0; i < 6; i++)
                    { //各面データーの保存
                        // Faces go through DataToTemp in index order, so the file holds front,
                        // over, left, right, under, rear.
                        DataToTemp(i);//i番目のテンポラリーデーターへ

                        // Each face record is the text, the font as name, size and four flags,
                        // three colour bytes, the picture flag and path, then the corners in the
                        // order LU, LD, RU, RD.
                        bw.Write(tempData.command);  //文章
                        
                        bw.Write(tempData.commandFont.Name);
                        bw.Write(tempData.commandFont.SizeInPoints);
                        bw.Write(tempData.commandFont.Bold);
                        bw.Write(tempData.commandFont.Italic);
                        bw.Write(tempData.commandFont.Strikeout);
                        bw.Write(tempData.commandFont.Underline);

                        bw.Write(tempData.aFaceColor_R);
                        bw.Write(tempData.aFaceColor_G);
                        bw.Write(tempData.aFaceColor_B);

                        bw.Write(tempData.picCheck);
                        bw.Write(tempData.picFile);

                        bw.Write(tempData.LU.X);
                        bw.Write(tempData.LU.Y);
                        bw.Write(tempData.LD.X);
                        bw.Write(tempData.LD.Y);
                        bw.Write(tempData.RU.X);
                        bw.Write(tempData.RU.Y);
                        bw.Write(tempData.RD.X);
                        bw.Write(tempData.RD.Y);

                        // Puts the same unchanged value back, since tempData is a copy.
                        TempToData(i);
                        
                    }


                    bw.Flush();
                    // The flag is cleared only once every field has been written.
                    dataNoSaved = false; //データー保存のフラグ
                }
                catch
                {
                    // On any write failure the user is warned and the flag stays set.
                    MessageBox.Show("データーの保存に失敗しました", "警告");
                }
                finally
                {
                    // BinaryWriter.Close also closes the stream underneath it.
                    if (bw != null)
                    {
                        bw.Close();
                        sFile.Close();//カレントファイルを閉じる

                    }
                }
            }
            // 使用が終わったら、ダイアログを破棄する。
            saveFileDialog.Dispose();

        }

        //サイコロデーターの読込み
        public void OpenData()
        {
            // A Yes runs SaveData first. Whether that save succeeds or is cancelled, the open
            // dialog follows.
            if (dataNoSaved == true)
            {
                DialogResult result = MessageBox.Show("サイコロデーターが保存されていません。\nデーター保存しますか？",
                    "保存確認",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                    SaveData();
                }
            }

            //サイコロデータを開く処理

            FileStream fileStr = null;
            BinaryReader br = null;

            openFileDialog.InitialDirectory =
        Environment.GetFolderPath(
            Environment.SpecialFolder.Personal);

            //提示するファイル名
            openFileDialog.FileName = "*.skr";

            //[ファイルの種類] ボックスに表示される選択肢を設定する
            openFileDialog.Filter = "サイコロデータ(*.skr)|*.skr";

            //存在しないパスが指定されたとき警告を表示する
            openFileDialog.CheckPathExists = true;

            openFileDialog.Title = "サイコロデーターファイル開く";

            // Temporaries for rebuilding a Font from the name, size and four style flags stored in
            // the file.
            string fontName;
            float fontSize;
            bool boldOk, italOk, strikeOk, underOk;

            // ダイアログの結果を受けて処理を分岐する。
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    //サイコロデーター読込み
                    fileStr = new FileStream(
                    @openFileDialog.FileName,
                    FileMode.Open,
                    FileAccess.Read);
                    br = new BinaryReader(fileStr);

                    //描画属性を記録する変数を読込む
                    diceData.boxType = br.ReadBoolean(); //ボックスの形状
                    // Each read must match SaveData's write in type and order. One mismatch shifts
                    // everything after it and usually ends in the catch below.
                    diceData.numberSelect = br.ReadInt32();
                    diceData.reverse = br.ReadBoolean();
                    diceData.edge = br.ReadInt32();
                    diceData.outlineColor_R = br.ReadByte();
                    diceData.outlineColor_G = br.ReadByte();
                    diceData.outlineColor_B = br.ReadByte();
                    diceData.bendColor_R = br.ReadByte();
                    diceData.bendColor_G = br.ReadByte();
                    diceData.bendColor_B = br.ReadByte();

                    diceData.faceColor_R = br.ReadByte();
                    diceData.faceColor_G = br.ReadByte();
                    diceData.faceColor_B = br.ReadByte();

                    diceData.pinColor_R = br.ReadByte();
                    diceData.pinColor_G = br.ReadByte();
                    diceData.pinColor_B = br.ReadByte();

                    diceData.pin1Color_R = br.ReadByte();
                    diceData.pin1Color_G = br.ReadByte();
                    diceData.pin1Color_B = br.ReadByte();

                    fontName = br.ReadString();
                    fontSize = br.ReadSingle();

                    boldOk = br.ReadBoolean();
                    italOk = br.ReadBoolean();
                    strikeOk = br.ReadBoolean();
                    underOk = br.ReadBoolean();
                    diceData.StrColor_R = br.ReadByte();
                    diceData.StrColor_G = br.ReadByte();
                    diceData.StrColor_B = br.ReadByte();

                    // Starts with a plain font. The tests that follow run from one flag to four,
                    // so the last test that matches is the one with exactly the saved flags.
                    // Example: bold and underline pass Bold, Underline and Bold|Underline, and no
                    // three-flag test matches, so the font ends as Bold|Underline.
                    diceData.StrFont = new Font(fontName, fontSize);

                    if (boldOk == true)
                    {
                        diceData.StrFont =
                            new Font(fontName, fontSize, FontStyle.Bold);

                    }
                    if (italOk == true)
                    {
                        diceData.StrFont =
                            new Font(fontName, fontSize, FontStyle.Italic);

                    }
                    if (strikeOk == true)
                    {
                        diceData.StrFont =
                            new Font(fontName, fontSize, FontStyle.Strikeout);

                    }
                    if (underOk == true)
                    {
                        diceData.StrFont =
                            new Font(fontName, fontSize, FontStyle.Underline);
                    }
                    if ((boldOk == true) && (italOk == true))
                    {
                        diceData.StrFont =
                            new Font(fontName, fontSize, FontStyle.Bold | FontStyle.Italic);

                    }
                    if ((boldOk == true) && (strikeOk == true))
                    {
                        diceData.StrFont =
                            new Font(fontName, fontSize, FontStyle.Bold | FontStyle.Strikeout);

                    }
                    if ((boldOk == true) && (underOk == true))
                    {
                        diceData.StrFont =
                            new Font(fontName, fontSize, FontStyle.Bold | FontStyle.Underline);

                    }
                    if ((italOk == true) && (strikeOk == true))
                    {
                        diceData.StrFont =
                            new Font(fontName, fontSize, FontStyle.Italic | FontStyle.Strikeout);

                    }
                    if ((italOk == true) && (underOk == true))
                    {
                        diceData.StrFont =
                            new Font(fontName, fontSize, FontStyle.Italic | FontStyle.Underline);

                    }
                    if ((strikeOk == true) && (underOk == true))
                    {
                        diceData.StrFont =
                            new Font(fontName, fontSize, FontStyle.Underline | FontStyle.Strikeout);

                    }
                    if ((boldOk == true) && (italOk == true) && (strikeOk == true))
                    {
                        diceData.StrFont =
                            new Font(fontName, fontSize, FontStyle.Bold | FontStyle.Italic | FontStyle.Strikeout);

                    }
                    if ((boldOk == true) && (italOk == true) && (underOk == true))
                    {
                        diceData.StrFont =
                            new Font(fontName, fontSize, FontStyle.Bold | FontStyle.Italic | FontStyle.Underline);

                    }
                    if ((italOk == true) && (strikeOk == true) && (underOk == true))
                    {
                        diceData.StrFont =
                            new Font(fontName, fontSize, FontStyle.Italic | FontStyle.Underline | FontStyle.Strikeout);

                    }
                    if ((boldOk == true) && (strikeOk == true) && (underOk == true))
                    {
                        diceData.StrFont =
                            new Font(fontName, fontSize, FontStyle.Bold | FontStyle.Underline | FontStyle.Strikeout);

                    }
                    if ((boldOk == true) && (italOk == true) && (strikeOk == true) && (underOk == true))
                    {
                        diceData.StrFont =
                            new Font(fontName, fontSize, FontStyle.Bold | FontStyle.Italic | FontStyle.Underline | FontStyle.Strikeout);

                    }



                    // Faces are read in the same index order SaveData used, through the same
                    // tempData round trip.
                    for (int i = 0; i < 6; i++)
                    { //各面データー読込み
                        DataToTemp(i);

                        tempData.command = br.ReadString();
                       
                        fontName = br.ReadString();
                        fontSize = br.ReadSingle();
                        boldOk = br.ReadBoolean();
                        italOk = br.ReadBoolean();
                        strikeOk = br.ReadBoolean();
                        underOk = br.ReadBoolean();

                        tempData.aFaceColor_R = br.ReadByte();
                        tempData.aFaceColor_G = br.ReadByte();
                        // picFile holds a path only, not the image. Drawing and face selection
                        // reopen the file by this path, so a moved or deleted file leaves the
                        // face without its picture.
                        tempData.aFaceColor_B = br.ReadByte();
                        tempData.picCheck = br.ReadBoolean();
                        tempData.picFile = br.ReadString();

                        // Corners are restored here, but DrawDice recomputes them from edge
                        // anyway.
                        tempData.LU.X = br.ReadInt32();
                        tempData.LU.Y = br.ReadInt32();
                        tempData.LD.X = br.ReadInt32();
                        tempData.LD.Y = br.ReadInt32();
                        tempData.RU.X = br.ReadInt32();
                        tempData.RU.Y = br.ReadInt32();
                        tempData.RD.X = br.ReadInt32();
                        tempData.RD.Y = br.ReadInt32();

                        // Same flag-combination rebuild as StrFont, for this face's text font.
                        tempData.commandFont = new Font(fontName, fontSize);
                        if (boldOk == true)
                        {
                            tempData.commandFont =
                                new Font(fontName, fontSize, FontStyle.Bold);
                            
                        }
                        if (italOk == true)
                        {
                            tempData.commandFont =
                                new Font(fontName, fontSize, FontStyle.Italic);

                        }
                        if (strikeOk == true)
                        {
                            tempData.commandFont =
                                new Font(fontName, fontSize, FontStyle.Strikeout);

                        }
                        if (underOk == true)
                        {
                            tempData.commandFont =
                                new Font(fontName, fontSize, FontStyle.Underline);
                        }
                        if ((boldOk == true) && (italOk == true))
                        {
                            tempData.commandFont =
                                new Font(fontName, fontSize, FontStyle.Bold | FontStyle.Italic);

                        }
                        if ((boldOk == true) && (strikeOk == true))
                        {
                            tempData.commandFont =
                                new Font(fontName, fontSize, FontStyle.Bold | FontStyle.Strikeout);

                        }
                        if ((boldOk == true) && (underOk == true))
                        {
                            tempData.commandFont =
                                new Font(fontName, fontSize, FontStyle.Bold | FontStyle.Underline);

                        }
                        if ((italOk == true) && (strikeOk == true))
                        {
                            tempData.commandFont =
                                new Font(fontName, fontSize, FontStyle.Italic | FontStyle.Strikeout);

                        }
                        if ((italOk == true) && (underOk == true))
                        {
                            tempData.commandFont =
                                new Font(fontName, fontSize, FontStyle.Italic | FontStyle.Underline);

                        }
                        if ((strikeOk == true) && (underOk == true))
                        {
                            tempData.commandFont =
                                new Font(fontName, fontSize, FontStyle.Underline | FontStyle.Strikeout);

                        }
                        if ((boldOk == true) && (italOk == true) && (strikeOk == true))
                        {
                            tempData.commandFont =
                                new Font(fontName, fontSize, FontStyle.Bold | FontStyle.Italic | FontStyle.Strikeout);

                        }
                        if ((boldOk == true) && (italOk == true) && (underOk == true))
                        {
                            tempData.commandFont =
                                new Font(fontName, fontSize, FontStyle.Bold | FontStyle.Italic | FontStyle.Underline);

                        }
                        if ((italOk == true) && (strikeOk == true) && (underOk == true))
                        {
                            tempData.commandFont =
                                new Font(fontName, fontSize, FontStyle.Italic | FontStyle.Underline | FontStyle.Strikeout);

                        }
                        if ((boldOk == true) && (strikeOk == true) && (underOk == true))
                        {
                            tempData.commandFont =
                                new Font(fontName, fontSize, FontStyle.Bold | FontStyle.Underline | FontStyle.Strikeout);

                        }
                        if ((boldOk == true) && (italOk == true) && (strikeOk == true) && (underOk == true))
                        {
                            tempData.commandFont =
                                new Font(fontName, fontSize, FontStyle.Bold | FontStyle.Italic | FontStyle.Underline | FontStyle.Strikeout);

                        }



                        TempToData(i);
                    }

                }
                catch
                {
                    // Any read error, such as a short file or a bad string prefix, lands here.
                    // Fields already read are replaced by InitializeData, which rebuilds the data
                    // from the panels and controls as they stand now. It returns without
                    // redrawing.
                    MessageBox.Show("サイコロデーターの互換性がありません。\n読込を中止します。", "警告");
                    InitializeData();
                    if (fileStr != null)
                        fileStr.Close();//カレントファイルを閉じる
                    return;
                }

                // Reached only after every field was read.
                fileStr.Close();//カレントファイルを閉じる

                // Copies the loaded values into the panels, brushes, font dialog and
                // edgeNumericUpDown. Its setting of Value needs the loaded edge to lie in 20..65.
                InitializeObject(); //読込んだデーターを見本パネルなどへ戻す
                DrawDice();


                // 使用が終わったら、ダイアログを破棄する。
                openFileDialog.Dispose();

                // Cleared after DrawDice, which has just set it.
                dataNoSaved = false; //データー保存のフラグ
            }

        }

        //新規作成の通知
        private void 新規ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A Yes saves first. New data then replaces everything, whether or not that save
            // completed.
            if (dataNoSaved == true)
            {
                DialogResult result = MessageBox.Show("サイコロデーターが保存されていません。\nデーター保存しますか？",
                    "保存確認",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                    SaveData();
                }
            }

            //描画パネルの色を初期値に戻す
            outLinePanel.BackColor = Color.Gray;
            bendPanel.BackColor = Color.Gray;
            faceColorPanel.BackColor = Color.White;
            pinColorPanel.BackColor = Color.Black;
            pin1ColorPanel.BackColor = Color.Red;
            strColorPanel.BackColor = Color.Black;

            // The notation check marks go back to pips, matching the numberSelect = 0 that
            // InitializeData sets.
            丸toolStripMenuItem.Checked = true;
            数字ToolStripMenuItem.Checked = false;
            文字ToolStripMenuItem.Checked = false;


            InitializeData(); //データーの初期化
            InitializeObject(); //オブジェクットの初期化
            // The grid is redrawn because drawShowBox may have been resized by DrawDice since the
            // last grid.
            GridDraw();
            DrawDice();//描画

            // Cleared after DrawDice, which has just set it.
            dataNoSaved = false; //データー保存のフラグ

        }

        //サイコロのデーターオープンの通知
        private void データー開くToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenData();

        }

        //サイコロのデーター保存の通知
        private void データー保存ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveData();

        }

        //印刷プレビューの通知
        private void 印刷プレビューToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Preview settings are forced to landscape and to the copy count from the preview form
            // before it is shown.
            printDialog.PrinterSettings.DefaultPageSettings.Landscape = true;
            printForm.directionLabel.Text = "横";
            printDialog.PrinterSettings.Copies = (short)printForm.copiesNumericUpDown.Value;

            printForm.printPreviewControl.Document = printDocument;//印刷プレビューの文書設定

            // The preview draws the net anew each time. Mono's preview puts in its own print controller
            // only over a plain one and leaves it on the document, so the document's is kept aside.
            PrintController printController = printDocument.PrintController;
            printDocument.PrintController = null;
            printForm.printPreviewControl.InvalidatePreview();
            // The preview form returns OK to go on to printing, and Cancel to stop.
            DialogResult result = printForm.ShowDialog();
            printDocument.PrintController = printController;

            //キャンセルの場合は何もしない。
            if (result == DialogResult.Cancel)
            {
                //印刷プレビューから戻ってきた時の処理
            }
            else if (result == DialogResult.OK)
            {
                // The copy count is read again because it may have been changed in the preview
                // form.
                printDialog.PrinterSettings.Copies = (short)printForm.copiesNumericUpDown.Value;

                // The print dialog shares printDocument, so the printer chosen there is the one
                // used.
                result = printDialog.ShowDialog();

                if (result == DialogResult.OK)
                {
                    printDocument.Print();
                }
                else return;


            }
        }

        //印刷の通知
        private void 印刷ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //印刷時の処理
            DialogResult result = printDialog.ShowDialog();

            // Prints through the same PrintPage handler as the preview.
            if (result == DialogResult.OK)
            {
                printDocument.Print();
            }
            else
            {

            }

        }

        //終了の通知
        private void 終了ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This dialog asks whether to exit. No keeps the program running; on Yes,
            // FormClosing offers to save the data.
            if (dataNoSaved == true)
            {
                DialogResult result = MessageBox.Show("サイコロデーターが保存されていません。\r終了しますか？",
                    "サイコロ保存警告",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question);
                if (result == DialogResult.No)
                {
                    return;
                }
            }
            // Closed here before exit. Application.Exit still raises FormClosing, which may offer
            // to save and closes the mutex again.
            mutex.Close();

            Application.Exit();
        }

        //取扱説明書を開く
        private void 取扱説明書ToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // The file name carries no directory.
            System.Diagnostics.Process.Start("サイコロ展開図作成取説.pdf");

        }

        //バージョン情報を開く
        private void バージョン情報ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Shown modally, and discarded when it closes.
            AboutBox about = new AboutBox();

            about.ShowDialog();

        }

        //印刷ページのイベントハンドラ
        private void PrintDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            // Draws the shifted bitmap at the margins DrawDice computed, which are in hundredths
            // of an inch. The bitmap is 100 dpi, so one pixel is one hundredth of an inch and the
            // net prints at real millimetre size. HasMorePages is left false, so one page is
            // printed.
            e.Graphics.DrawImage(drawShowBox.Image, printDocument.DefaultPageSettings.Margins.Left, printDocument.DefaultPageSettings.Margins.Top);
        }

        //ロード時の処理
        private void Form1_Load(object sender, EventArgs e)
        {
            // The name is shared across processes. WaitOne(0) returns false at once if another
            // instance holds the mutex, and this form then closes.
            mutex = new Mutex(false, "Dice");

            //二重起動チェックのmutexをテスト
            if (!mutex.WaitOne(0, false))
            {
                Close();
            }

        }

        //終了の処理
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The prompt has no cancel. Yes runs SaveData and the form closes after it either way.
            if (dataNoSaved == true)
            {
                DialogResult result = MessageBox.Show("サイコロのデーターが保存されていません。\nデーター保存しますか？",
                    "保存確認",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                    SaveData();
                }
            }

            mutex.Close();

        }

        //画像の保存
        private void 画像保存ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The image is written from drawShowBox.Image, not from the .skr data.
            picSaveFileDialog.InitialDirectory =
        Environment.GetFolderPath(
            Environment.SpecialFolder.MyPictures);

            //提示するファイル名
            picSaveFileDialog.FileName = "*.bmp";

            //[ファイルの種類] ボックスに表示される選択肢を設定する
            picSaveFileDialog.Filter = "ビットマップファイル|*.bmp";

            //存在しないパスが指定されたとき警告を表示する
            picSaveFileDialog.CheckPathExists = true;

            //既存のファイルが指定されたとき警告を表示する
            picSaveFileDialog.OverwritePrompt = true;

            //ダイアログボックスのタイトル
            picSaveFileDialog.Title = "サイコロ画像ファイル保存";

            // Copies the displayed bitmap, with grid transparency and the print offset, before the
            // dialog opens.
            Bitmap cutBmp1 = new Bitmap(drawShowBox.Image);

            //キャンセルの場合は何も保存しない
            if (picSaveFileDialog.ShowDialog() != DialogResult.OK) return;
            // Only a non-empty name is saved. The data flag is cleared too, so the exit prompts
            // then treat the work as saved.
            if (picSaveFileDialog.FileName != "")
            {
                cutBmp1.Save(picSaveFileDialog.FileName, ImageFormat.Bmp);

                dataNoSaved = false; //データー保存のフラグ 
            }
            else
            {
                MessageBox.Show("ファイル名を入力してください", "警告");
            }
            // The dialog is disposed after each use.
            picSaveFileDialog.Dispose();


        }

        //画像を描くかのチェックボックス
        private void PicCheckBox_Click(object sender, EventArgs e)
        {
            // picCheckBox keeps AutoCheck, so Checked already holds the new state when Click
            // fires. Only the selected face's picCheck changes, and nothing is redrawn.
            DataToTemp(areaNo);

            if (picCheckBox.Checked == true)
            {
                tempData.picCheck = true;
                pictureLoadButton.Enabled = true;
            }
            else
            {
                tempData.picCheck = false;
                pictureLoadButton.Enabled = false;
            }

            TempToData(areaNo);

        }
        //画像ファイルを読み込む
        private void PictureLoadButton_Click(object sender, EventArgs e)
        {
            // The selected face is copied out first. If the user cancels or the file is missing,
            // TempToData is never called and the face is unchanged.
            DataToTemp(areaNo);

            //ダイアログボックスのフィルタ設定。
            picOpenFileDialog.Filter =
                @"画像ファイル　BMP|*.bmp|JPEG|*.jpg|PNG|*.png|GIF|*.gif";

            DialogResult dialogResult =
                picOpenFileDialog.ShowDialog();

            if (dialogResult == DialogResult.OK)
            {
                if (picOpenFileDialog.FileName != "")
                {
                    // The check guards against a name typed into the dialog that does not exist.
                    if (System.IO.File.Exists(picOpenFileDialog.FileName))
                    {
                        //塗りつぶしを面色に設定
                        Color tColor = Color.FromArgb(tempData.aFaceColor_R, tempData.aFaceColor_G, tempData.aFaceColor_B);
                        // The preview background is set to the face's colour so the picture is
                        // seen as it will sit on the face.
                        pictureImgBox.BackColor = tColor;

                        //ダイアログボックスで選択した画像ファイルを指定
                        pictureImgBox.SizeMode = PictureBoxSizeMode.Zoom;


                        // Only the path is stored. DrawDice and face selection reopen the file
                        // from it.
                        tempData.picFile = picOpenFileDialog.FileName;
                        pictureImgBox.Image = new Bitmap(tempData.picFile);


                        // The face is updated but not redrawn. The picture appears on the next
                        // DrawDice in a mode that draws pictures.
                        TempToData(areaNo);
                    }
                    else
                    {
                        //File does not exist.
                        MessageBox.Show(picOpenFileDialog.FileName + "が存在しません。", "画像未確認警告",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Warning);
                    }
                }
            }
        }

        //設定ツールを隠す
        private void toolExitButton_Click(object sender, EventArgs e)
        {
            // Hides the panel and unchecks the menu item so the 表示 menu can bring it back.
            toolPanel.Visible = false;
            設定ツール表示ToolStripMenuItem.Checked = false;
        }

        //設定ツールを表示する
        private void 設定ツール表示ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The item has no CheckOnClick, so the handler toggles the check and the panel's
            // visibility together.
            if (設定ツール表示ToolStripMenuItem.Checked == true)
            {
                設定ツール表示ToolStripMenuItem.Checked = false;
                toolPanel.Visible = false;
            }
            else
            {
                設定ツール表示ToolStripMenuItem.Checked = true;
                toolPanel.Visible = true;
            }
        }
    }
}
