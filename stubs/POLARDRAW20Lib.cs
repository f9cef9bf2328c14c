// Stand-in for the component's interop assembly, which cannot be had here (the component is an
// ActiveX control: COM, Windows only). It declares only what the wrapper uses; the GUID is a stand-in.
namespace POLARDRAW20Lib
{
    using System.Runtime.InteropServices;

    public interface _DPOLARDrawEvents
    {
        void ErrorReadingFile(string szErrorMsg, int lErrorCode, ref bool pbIgnore);
        void ErrorWritingFile(string szErrorMsg, int lErrorCode, ref bool pbIgnore);
        void RulerClicked(short nWhichRuler, short nButton);
        void ScrollBarClicked(short nScrollBar, short nButton);
        void Modified();
        void MouseUp(short button, short shift, int x, int y);
        void KeyUp(ref short keyCode, short shift);
        void Click();
        void DblClick();
        void KeyDown(ref short keyCode, short shift);
        void MouseDown(short button, short shift, int x, int y);
        void MouseMove(short button, short shift, int x, int y);
        void SelectionChanged();
        void BeforeShapeAdded(bool fProgramatically, int lShapeID);
        void ControlGotFocus(int hWnd);
        void ControlLostFocus(int hWnd);
        void ShapeClicked(int lShapeID, short nButton, short nMask);
        void Scroll(short nScrollBar, int lViewportX, int lViewportY);
        void ShapeAdded(bool fProgramatically, int lShapeID);
        void SelectionResized();
        void HyperlinkClicked(int lShapeID, short nButton, short nMask);
        void NewPlainTextSize(int lObjID, ref int plSize);
        void ClientUndo(int lUndoID);
        void ClientRedo(int lUndoID);
        void ManagedObjectCopied(int lShapeID);
        void ManagedObjectDeleted(int lShapeID);
        void ManagedObjectPasted(int lOrigShapeID, int lNewShapeID);
        void ManagedObjectRestored(int lShapeID);
        void ClientDefinedShapeDragged(int l, int t, int r, int b);
        void ShapeStarted();
    }

    /// <summary>
    /// Unlike the interop assembly's class, which is a COM import that creates the control, this
    /// one is empty, and only its Guid attribute is used, by AxPOLARDraw's constructor.
    /// </summary>
    [Guid("00000000-0000-0000-0000-0000000000a1")]
    public class POLARDrawClass
    {
    }
}
