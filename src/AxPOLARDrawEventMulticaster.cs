/*
 * Receives the drawing control's COM event calls and turns each into a .NET event on the owning
 * AxPOLARDraw wrapper. Every method builds an event-arguments object from the incoming parameters
 * (or a plain EventArgs when there are none) and hands it to the matching RaiseOn method on the
 * parent, with the parent as sender. Where the COM signature has a ref parameter, the value is
 * read back from the arguments object after the parent's Raise method returns, so a handler's
 * change reaches the control.
 */
namespace AxPOLARDRAW20Lib
{
    using System;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    
    /// <summary>
    /// With ClassInterfaceType.None, COM sees no generated class interface, only the implemented
    /// _DPOLARDrawEvents interface, which is the one the control calls into.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxPOLARDrawEventMulticaster : POLARDRAW20Lib._DPOLARDrawEvents
    {
        /// <summary>
        /// Wrapper whose events are raised; it is also passed as the sender of every forwarded
        /// event.
        /// </summary>
        private AxPOLARDraw parent;

        /// <summary>
        /// No null check is made here, so a null parent only fails later, with a
        /// NullReferenceException on the first incoming event.
        /// </summary>
        public AxPOLARDrawEventMulticaster(AxPOLARDraw parent)
        {
            this.parent = parent;
        }

        public virtual void ErrorReadingFile(string szErrorMsg, int lErrorCode, ref bool pbIgnore)
        {
            // The incoming pbIgnore value seeds the arguments object, so handlers see the
            // control's default before deciding.
            _DPOLARDrawEvents_ErrorReadingFileEvent e = new _DPOLARDrawEvents_ErrorReadingFileEvent(szErrorMsg, lErrorCode, pbIgnore);
            this.parent.RaiseOnErrorReadingFile(this.parent, e);
            // Copies the handlers' decision back to the control; for example, pbIgnore arrives
            // false, a handler sets e.pbIgnore to true, and the control receives true. Without
            // this line any handler change would be lost.
            pbIgnore = e.pbIgnore;
        }
        
        public virtual void ErrorWritingFile(string szErrorMsg, int lErrorCode, ref bool pbIgnore)
        {
            // Same copy-in, copy-out pattern as ErrorReadingFile, applied to write failures.
            _DPOLARDrawEvents_ErrorWritingFileEvent e = new _DPOLARDrawEvents_ErrorWritingFileEvent(szErrorMsg, lErrorCode, pbIgnore);
            this.parent.RaiseOnErrorWritingFile(this.parent, e);
            pbIgnore = e.pbIgnore;
        }
        
        /// <summary>
        /// Ruler and button numbers are forwarded as the raw short values the control supplies,
        /// with no translation.
        /// </summary>
        public virtual void RulerClicked(short nWhichRuler, short nButton)
        {
            _DPOLARDrawEvents_RulerClickedEvent e = new _DPOLARDrawEvents_RulerClickedEvent(nWhichRuler, nButton);
            this.parent.RaiseOnRulerClicked(this.parent, e);
        }
        
        public virtual void ScrollBarClicked(short nScrollBar, short nButton)
        {
            _DPOLARDrawEvents_ScrollBarClickedEvent e = new _DPOLARDrawEvents_ScrollBarClickedEvent(nScrollBar, nButton);
            this.parent.RaiseOnScrollBarClicked(this.parent, e);
        }
        
        /// <summary>
        /// The control reports only that a change happened, so handlers get an empty EventArgs with
        /// no details.
        /// </summary>
        public virtual void Modified()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnModifiedEvent(this.parent, e);
        }
        
        public virtual void MouseUp(short button, short shift, int x, int y)
        {
            // Button, shift state and coordinates go through unchanged, as COM shorts and ints
            // rather than WinForms MouseEventArgs.
            _DPOLARDrawEvents_MouseUpEvent e = new _DPOLARDrawEvents_MouseUpEvent(button, shift, x, y);
            this.parent.RaiseOnMouseUpEvent(this.parent, e);
        }
        
        public virtual void KeyUp(ref short keyCode, short shift)
        {
            // keyCode is passed by ref, so handlers may replace or clear the key before the
            // control acts on it.
            _DPOLARDrawEvents_KeyUpEvent e = new _DPOLARDrawEvents_KeyUpEvent(keyCode, shift);
            this.parent.RaiseOnKeyUpEvent(this.parent, e);
            // Returns the possibly edited key code; for example, a handler that sets e.keyCode to
            // 0 makes the control receive 0 instead of the original key.
            keyCode = e.keyCode;
        }
        
        public virtual void Click()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnClickEvent(this.parent, e);
        }
        
        public virtual void DblClick()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnDblClick(this.parent, e);
        }
        
        public virtual void KeyDown(ref short keyCode, short shift)
        {
            _DPOLARDrawEvents_KeyDownEvent e = new _DPOLARDrawEvents_KeyDownEvent(keyCode, shift);
            this.parent.RaiseOnKeyDownEvent(this.parent, e);
            // Same write-back as KeyUp, letting a key-down handler alter the key the control then
            // processes.
            keyCode = e.keyCode;
        }
        
        public virtual void MouseDown(short button, short shift, int x, int y)
        {
            _DPOLARDrawEvents_MouseDownEvent e = new _DPOLARDrawEvents_MouseDownEvent(button, shift, x, y);
            this.parent.RaiseOnMouseDownEvent(this.parent, e);
        }
        
        public virtual void MouseMove(short button, short shift, int x, int y)
        {
            _DPOLARDrawEvents_MouseMoveEvent e = new _DPOLARDrawEvents_MouseMoveEvent(button, shift, x, y);
            this.parent.RaiseOnMouseMoveEvent(this.parent, e);
        }
        
        public virtual void SelectionChanged()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnSelectionChanged(this.parent, e);
        }
        
        public virtual void BeforeShapeAdded(bool fProgramatically, int lShapeID)
        {
            // Nothing is read back from the arguments after raising, so handlers here have no way
            // to pass a result to the control.
            _DPOLARDrawEvents_BeforeShapeAddedEvent e = new _DPOLARDrawEvents_BeforeShapeAddedEvent(fProgramatically, lShapeID);
            this.parent.RaiseOnBeforeShapeAdded(this.parent, e);
        }
        
        public virtual void ControlGotFocus(int hWnd)
        {
            // The window handle is carried as an int, exactly as the control passes it.
            _DPOLARDrawEvents_ControlGotFocusEvent e = new _DPOLARDrawEvents_ControlGotFocusEvent(hWnd);
            this.parent.RaiseOnControlGotFocus(this.parent, e);
        }
        
        public virtual void ControlLostFocus(int hWnd)
        {
            _DPOLARDrawEvents_ControlLostFocusEvent e = new _DPOLARDrawEvents_ControlLostFocusEvent(hWnd);
            this.parent.RaiseOnControlLostFocus(this.parent, e);
        }
        
        public virtual void ShapeClicked(int lShapeID, short nButton, short nMask)
        {
            _DPOLARDrawEvents_ShapeClickedEvent e = new _DPOLARDrawEvents_ShapeClickedEvent(lShapeID, nButton, nMask);
            this.parent.RaiseOnShapeClicked(this.parent, e);
        }
        
        public virtual void Scroll(short nScrollBar, int lViewportX, int lViewportY)
        {
            _DPOLARDrawEvents_ScrollEvent e = new _DPOLARDrawEvents_ScrollEvent(nScrollBar, lViewportX, lViewportY);
            this.parent.RaiseOnScroll(this.parent, e);
        }
        
        public virtual void ShapeAdded(bool fProgramatically, int lShapeID)
        {
            _DPOLARDrawEvents_ShapeAddedEvent e = new _DPOLARDrawEvents_ShapeAddedEvent(fProgramatically, lShapeID);
            this.parent.RaiseOnShapeAdded(this.parent, e);
        }
        
        public virtual void SelectionResized()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnSelectionResized(this.parent, e);
        }
        
        public virtual void HyperlinkClicked(int lShapeID, short nButton, short nMask)
        {
            _DPOLARDrawEvents_HyperlinkClickedEvent e = new _DPOLARDrawEvents_HyperlinkClickedEvent(lShapeID, nButton, nMask);
            this.parent.RaiseOnHyperlinkClicked(this.parent, e);
        }
        
        public virtual void NewPlainTextSize(int lObjID, ref int plSize)
        {
            // plSize starts as the control's current value so a handler can adjust it rather than
            // supply it from nothing.
            _DPOLARDrawEvents_NewPlainTextSizeEvent e = new _DPOLARDrawEvents_NewPlainTextSizeEvent(lObjID, plSize);
            this.parent.RaiseOnNewPlainTextSize(this.parent, e);
            // Hands the size, possibly changed by a handler, back to the control through the ref
            // parameter.
            plSize = e.plSize;
        }
        
        public virtual void ClientUndo(int lUndoID)
        {
            // The undo identifier is forwarded as given; matching it to the client's own undo
            // state is left to the handler.
            _DPOLARDrawEvents_ClientUndoEvent e = new _DPOLARDrawEvents_ClientUndoEvent(lUndoID);
            this.parent.RaiseOnClientUndo(this.parent, e);
        }
        
        public virtual void ClientRedo(int lUndoID)
        {
            _DPOLARDrawEvents_ClientRedoEvent e = new _DPOLARDrawEvents_ClientRedoEvent(lUndoID);
            this.parent.RaiseOnClientRedo(this.parent, e);
        }
        
        public virtual void ManagedObjectCopied(int lShapeID)
        {
            _DPOLARDrawEvents_ManagedObjectCopiedEvent e = new _DPOLARDrawEvents_ManagedObjectCopiedEvent(lShapeID);
            this.parent.RaiseOnManagedObjectCopied(this.parent, e);
        }
        
        public virtual void ManagedObjectDeleted(int lShapeID)
        {
            _DPOLARDrawEvents_ManagedObjectDeletedEvent e = new _DPOLARDrawEvents_ManagedObjectDeletedEvent(lShapeID);
            this.parent.RaiseOnManagedObjectDeleted(this.parent, e);
        }
        
        public virtual void ManagedObjectPasted(int lOrigShapeID, int lNewShapeID)
        {
            // Both the source shape ID and the ID of the newly pasted shape are passed, so a
            // handler can relate the copy to its original.
            _DPOLARDrawEvents_ManagedObjectPastedEvent e = new _DPOLARDrawEvents_ManagedObjectPastedEvent(lOrigShapeID, lNewShapeID);
            this.parent.RaiseOnManagedObjectPasted(this.parent, e);
        }
        
        public virtual void ManagedObjectRestored(int lShapeID)
        {
            _DPOLARDrawEvents_ManagedObjectRestoredEvent e = new _DPOLARDrawEvents_ManagedObjectRestoredEvent(lShapeID);
            this.parent.RaiseOnManagedObjectRestored(this.parent, e);
        }
        
        public virtual void ClientDefinedShapeDragged(int l, int t, int r, int b)
        {
            // The four bounds are passed in left, top, right, bottom order, matching the
            // constructor's parameter order.
            _DPOLARDrawEvents_ClientDefinedShapeDraggedEvent e = new _DPOLARDrawEvents_ClientDefinedShapeDraggedEvent(l, t, r, b);
            this.parent.RaiseOnClientDefinedShapeDragged(this.parent, e);
        }

        public virtual void ShapeStarted()
        {
            // Like Modified, this is a notification without data, forwarded with an empty
            // EventArgs.
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnShapeStarted(this.parent, e);
        }
    }
}
