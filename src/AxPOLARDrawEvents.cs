/*
 * Holds one argument class for each _DPOLARDrawEvents method that has parameters. Each constructor
 * copies the call's arguments, in interface order, into public fields named exactly like the
 * parameters. The tests match fields to parameters by name, so renaming a field breaks them. The
 * fields are mutable because pbIgnore, keyCode and plSize, which come from ref parameters, are
 * read back after the handlers run.
 */
namespace AxPOLARDRAW20Lib
{
    /// <summary>
    /// pbIgnore mirrors the ref parameter of ErrorReadingFile: it starts with the component's
    /// value, and whatever a handler leaves here is the value expected back.
    /// </summary>
    public class _DPOLARDrawEvents_ErrorReadingFileEvent
    {
        public string szErrorMsg;
        public int lErrorCode;
        public bool pbIgnore;
        public _DPOLARDrawEvents_ErrorReadingFileEvent(string szErrorMsg, int lErrorCode, bool pbIgnore) { this.szErrorMsg = szErrorMsg; this.lErrorCode = lErrorCode; this.pbIgnore = pbIgnore; }
    }

    /// <summary>
    /// This class has the same shape as the reading class but is a separate type, so a handler
    /// typed for one cannot subscribe to the other's event.
    /// </summary>
    public class _DPOLARDrawEvents_ErrorWritingFileEvent
    {
        public string szErrorMsg;
        public int lErrorCode;
        public bool pbIgnore;
        public _DPOLARDrawEvents_ErrorWritingFileEvent(string szErrorMsg, int lErrorCode, bool pbIgnore) { this.szErrorMsg = szErrorMsg; this.lErrorCode = lErrorCode; this.pbIgnore = pbIgnore; }
    }

    public class _DPOLARDrawEvents_RulerClickedEvent
    {
        public short nWhichRuler, nButton;
        public _DPOLARDrawEvents_RulerClickedEvent(short nWhichRuler, short nButton) { this.nWhichRuler = nWhichRuler; this.nButton = nButton; }
    }

    public class _DPOLARDrawEvents_ScrollBarClickedEvent
    {
        public short nScrollBar, nButton;
        public _DPOLARDrawEvents_ScrollBarClickedEvent(short nScrollBar, short nButton) { this.nScrollBar = nScrollBar; this.nButton = nButton; }
    }

    /// <summary>
    /// MouseUp, MouseDown and MouseMove each get their own class, although all three carry the same
    /// four values in the same order.
    /// </summary>
    public class _DPOLARDrawEvents_MouseUpEvent
    {
        public short button, shift;
        public int x, y;
        public _DPOLARDrawEvents_MouseUpEvent(short button, short shift, int x, int y) { this.button = button; this.shift = shift; this.x = x; this.y = y; }
    }

    /// <summary>
    /// Only keyCode comes from a ref parameter and may be rewritten by a handler; shift is passed
    /// by value, so it cannot go back.
    /// </summary>
    public class _DPOLARDrawEvents_KeyUpEvent
    {
        public short keyCode, shift;
        public _DPOLARDrawEvents_KeyUpEvent(short keyCode, short shift) { this.keyCode = keyCode; this.shift = shift; }
    }

    public class _DPOLARDrawEvents_KeyDownEvent
    {
        public short keyCode, shift;
        public _DPOLARDrawEvents_KeyDownEvent(short keyCode, short shift) { this.keyCode = keyCode; this.shift = shift; }
    }

    public class _DPOLARDrawEvents_MouseDownEvent
    {
        public short button, shift;
        public int x, y;
        public _DPOLARDrawEvents_MouseDownEvent(short button, short shift, int x, int y) { this.button = button; this.shift = shift; this.x = x; this.y = y; }
    }

    public class _DPOLARDrawEvents_MouseMoveEvent
    {
        public short button, shift;
        public int x, y;
        public _DPOLARDrawEvents_MouseMoveEvent(short button, short shift, int x, int y) { this.button = button; this.shift = shift; this.x = x; this.y = y; }
    }

    /// <summary>
    /// Both parameters are passed by value, so handlers of this event can read them but not answer
    /// through them.
    /// </summary>
    public class _DPOLARDrawEvents_BeforeShapeAddedEvent
    {
        public bool fProgramatically;
        public int lShapeID;
        public _DPOLARDrawEvents_BeforeShapeAddedEvent(bool fProgramatically, int lShapeID) { this.fProgramatically = fProgramatically; this.lShapeID = lShapeID; }
    }

    public class _DPOLARDrawEvents_ControlGotFocusEvent
    {
        public int hWnd;
        public _DPOLARDrawEvents_ControlGotFocusEvent(int hWnd) { this.hWnd = hWnd; }
    }

    public class _DPOLARDrawEvents_ControlLostFocusEvent
    {
        public int hWnd;
        public _DPOLARDrawEvents_ControlLostFocusEvent(int hWnd) { this.hWnd = hWnd; }
    }

    /// <summary>
    /// ShapeClicked and HyperlinkClicked carry the same three by-value values in the same order.
    /// </summary>
    public class _DPOLARDrawEvents_ShapeClickedEvent
    {
        public int lShapeID;
        public short nButton, nMask;
        public _DPOLARDrawEvents_ShapeClickedEvent(int lShapeID, short nButton, short nMask) { this.lShapeID = lShapeID; this.nButton = nButton; this.nMask = nMask; }
    }

    /// <summary>
    /// nScrollBar is short while lViewportX and lViewportY are int, matching the Scroll method's
    /// parameter types, which the tests convert their values to.
    /// </summary>
    public class _DPOLARDrawEvents_ScrollEvent
    {
        public short nScrollBar;
        public int lViewportX, lViewportY;
        public _DPOLARDrawEvents_ScrollEvent(short nScrollBar, int lViewportX, int lViewportY) { this.nScrollBar = nScrollBar; this.lViewportX = lViewportX; this.lViewportY = lViewportY; }
    }

    public class _DPOLARDrawEvents_ShapeAddedEvent
    {
        public bool fProgramatically;
        public int lShapeID;
        public _DPOLARDrawEvents_ShapeAddedEvent(bool fProgramatically, int lShapeID) { this.fProgramatically = fProgramatically; this.lShapeID = lShapeID; }
    }

    public class _DPOLARDrawEvents_HyperlinkClickedEvent
    {
        public int lShapeID;
        public short nButton, nMask;
        public _DPOLARDrawEvents_HyperlinkClickedEvent(int lShapeID, short nButton, short nMask) { this.lShapeID = lShapeID; this.nButton = nButton; this.nMask = nMask; }
    }

    /// <summary>
    /// plSize comes from a ref parameter: it holds the size the component sent until a handler
    /// replaces it.
    /// </summary>
    public class _DPOLARDrawEvents_NewPlainTextSizeEvent
    {
        public int lObjID, plSize;
        public _DPOLARDrawEvents_NewPlainTextSizeEvent(int lObjID, int plSize) { this.lObjID = lObjID; this.plSize = plSize; }
    }

    public class _DPOLARDrawEvents_ClientUndoEvent
    {
        public int lUndoID;
        public _DPOLARDrawEvents_ClientUndoEvent(int lUndoID) { this.lUndoID = lUndoID; }
    }

    public class _DPOLARDrawEvents_ClientRedoEvent
    {
        public int lUndoID;
        public _DPOLARDrawEvents_ClientRedoEvent(int lUndoID) { this.lUndoID = lUndoID; }
    }

    public class _DPOLARDrawEvents_ManagedObjectCopiedEvent
    {
        public int lShapeID;
        public _DPOLARDrawEvents_ManagedObjectCopiedEvent(int lShapeID) { this.lShapeID = lShapeID; }
    }

    public class _DPOLARDrawEvents_ManagedObjectDeletedEvent
    {
        public int lShapeID;
        public _DPOLARDrawEvents_ManagedObjectDeletedEvent(int lShapeID) { this.lShapeID = lShapeID; }
    }

    /// <summary>
    /// Both IDs are passed by value, and lOrigShapeID comes first, as in the interface method.
    /// </summary>
    public class _DPOLARDrawEvents_ManagedObjectPastedEvent
    {
        public int lOrigShapeID, lNewShapeID;
        public _DPOLARDrawEvents_ManagedObjectPastedEvent(int lOrigShapeID, int lNewShapeID) { this.lOrigShapeID = lOrigShapeID; this.lNewShapeID = lNewShapeID; }
    }

    public class _DPOLARDrawEvents_ManagedObjectRestoredEvent
    {
        public int lShapeID;
        public _DPOLARDrawEvents_ManagedObjectRestoredEvent(int lShapeID) { this.lShapeID = lShapeID; }
    }

    /// <summary>
    /// The four ints keep the interface's order l, t, r, b; the constructor does not check their
    /// order or range.
    /// </summary>
    public class _DPOLARDrawEvents_ClientDefinedShapeDraggedEvent
    {
        public int l, t, r, b;
        public _DPOLARDrawEvents_ClientDefinedShapeDraggedEvent(int l, int t, int r, int b) { this.l = l; this.t = t; this.r = r; this.b = b; }
    }
}
