/*
 * Wraps a COM drawing component in a Windows Forms control and republishes the component's
 * outgoing calls as .NET events. The constructor gives AxHost the component's class GUID. When
 * AxHost builds the sink, it connects an AxPOLARDrawEventMulticaster over this control to the
 * component's _DPOLARDrawEvents connection point, and that multicaster calls the internal Raise
 * methods. Each event pairs with one interface method: methods without parameters use plain
 * EventHandler, and the rest use an argument class from AxPOLARDrawEvents.cs whose fields carry
 * the values and any ref answers.
 */
namespace AxPOLARDRAW20Lib
{
    using System;
    using System.Windows.Forms;

    /// <summary>The control a form hosts; its sink raises the component's events here.</summary>
    public class AxPOLARDraw : AxHost
    {
        /// <summary>
        /// Holds the connection made in CreateSink; it stays null until then, and DetachSink allows
        /// for that.
        /// </summary>
        private ConnectionPointCookie cookie;

        /// <summary>
        /// AxHost takes the CLSID as a string; Guid.ToString gives the hyphenated form without
        /// braces, read here from the Guid attribute on POLARDrawClass.
        /// </summary>
        public AxPOLARDraw() : base(typeof(POLARDRAW20Lib.POLARDrawClass).GUID.ToString())
        {
        }

        /// <summary>
        /// AxHost calls this once the component exists and GetOcx returns it; the cookie subscribes
        /// the multicaster as the component's _DPOLARDrawEvents sink, so the component's own calls
        /// reach the handlers below only after this runs.
        /// </summary>
        protected override void CreateSink()
        {
            this.cookie = new ConnectionPointCookie(this.GetOcx(), new AxPOLARDrawEventMulticaster(this), typeof(POLARDRAW20Lib._DPOLARDrawEvents));
        }

        /// <summary>
        /// The null check covers a detach when no cookie was stored, as when CreateSink never ran
        /// or its connection threw before the assignment.
        /// </summary>
        protected override void DetachSink()
        {
            this.cookie?.Disconnect();
        }

        /// <summary>
        /// Each event fires only through its internal Raise method, which the multicaster calls.
        /// ?.Invoke reads the delegate once, so with no handler nothing runs and e keeps the values
        /// the component sent. A handler may set pbIgnore on e, and the tests expect that value to
        /// reach the component through its ref parameter.
        /// </summary>
        public event EventHandler<_DPOLARDrawEvents_ErrorReadingFileEvent> ErrorReadingFile;
        internal void RaiseOnErrorReadingFile(object sender, _DPOLARDrawEvents_ErrorReadingFileEvent e) => this.ErrorReadingFile?.Invoke(sender, e);

        public event EventHandler<_DPOLARDrawEvents_ErrorWritingFileEvent> ErrorWritingFile;
        internal void RaiseOnErrorWritingFile(object sender, _DPOLARDrawEvents_ErrorWritingFileEvent e) => this.ErrorWritingFile?.Invoke(sender, e);

        public event EventHandler<_DPOLARDrawEvents_RulerClickedEvent> RulerClicked;
        internal void RaiseOnRulerClicked(object sender, _DPOLARDrawEvents_RulerClickedEvent e) => this.RulerClicked?.Invoke(sender, e);

        public event EventHandler<_DPOLARDrawEvents_ScrollBarClickedEvent> ScrollBarClicked;
        internal void RaiseOnScrollBarClicked(object sender, _DPOLARDrawEvents_ScrollBarClickedEvent e) => this.ScrollBarClicked?.Invoke(sender, e);

        /// <summary>
        /// Modified, Click, DblClick, SelectionChanged, SelectionResized and ShapeStarted have no
        /// parameters, so their events use plain EventHandler and send nothing back.
        /// </summary>
        public event EventHandler ModifiedEvent;
        internal void RaiseOnModifiedEvent(object sender, EventArgs e) => this.ModifiedEvent?.Invoke(sender, e);

        /// <summary>
        /// The Event suffix keeps these names apart from the MouseUp, KeyUp, Click, KeyDown,
        /// MouseDown and MouseMove events that AxHost inherits from Control; the tests look up the
        /// name plus Event before the bare name.
        /// </summary>
        public event EventHandler<_DPOLARDrawEvents_MouseUpEvent> MouseUpEvent;
        internal void RaiseOnMouseUpEvent(object sender, _DPOLARDrawEvents_MouseUpEvent e) => this.MouseUpEvent?.Invoke(sender, e);

        /// <summary>
        /// keyCode is a ref parameter of KeyUp, so the value a handler leaves in e.keyCode is the
        /// one the tests expect the component to get back; KeyDown works the same way.
        /// </summary>
        public event EventHandler<_DPOLARDrawEvents_KeyUpEvent> KeyUpEvent;
        internal void RaiseOnKeyUpEvent(object sender, _DPOLARDrawEvents_KeyUpEvent e) => this.KeyUpEvent?.Invoke(sender, e);

        public event EventHandler ClickEvent;
        internal void RaiseOnClickEvent(object sender, EventArgs e) => this.ClickEvent?.Invoke(sender, e);

        public event EventHandler DblClick;
        internal void RaiseOnDblClick(object sender, EventArgs e) => this.DblClick?.Invoke(sender, e);

        public event EventHandler<_DPOLARDrawEvents_KeyDownEvent> KeyDownEvent;
        internal void RaiseOnKeyDownEvent(object sender, _DPOLARDrawEvents_KeyDownEvent e) => this.KeyDownEvent?.Invoke(sender, e);

        public event EventHandler<_DPOLARDrawEvents_MouseDownEvent> MouseDownEvent;
        internal void RaiseOnMouseDownEvent(object sender, _DPOLARDrawEvents_MouseDownEvent e) => this.MouseDownEvent?.Invoke(sender, e);

        public event EventHandler<_DPOLARDrawEvents_MouseMoveEvent> MouseMoveEvent;
        internal void RaiseOnMouseMoveEvent(object sender, _DPOLARDrawEvents_MouseMoveEvent e) => this.MouseMoveEvent?.Invoke(sender, e);

        public event EventHandler SelectionChanged;
        internal void RaiseOnSelectionChanged(object sender, EventArgs e) => this.SelectionChanged?.Invoke(sender, e);

        public event EventHandler<_DPOLARDrawEvents_BeforeShapeAddedEvent> BeforeShapeAdded;
        internal void RaiseOnBeforeShapeAdded(object sender, _DPOLARDrawEvents_BeforeShapeAddedEvent e) => this.BeforeShapeAdded?.Invoke(sender, e);

        public event EventHandler<_DPOLARDrawEvents_ControlGotFocusEvent> ControlGotFocus;
        internal void RaiseOnControlGotFocus(object sender, _DPOLARDrawEvents_ControlGotFocusEvent e) => this.ControlGotFocus?.Invoke(sender, e);

        public event EventHandler<_DPOLARDrawEvents_ControlLostFocusEvent> ControlLostFocus;
        internal void RaiseOnControlLostFocus(object sender, _DPOLARDrawEvents_ControlLostFocusEvent e) => this.ControlLostFocus?.Invoke(sender, e);

        public event EventHandler<_DPOLARDrawEvents_ShapeClickedEvent> ShapeClicked;
        internal void RaiseOnShapeClicked(object sender, _DPOLARDrawEvents_ShapeClickedEvent e) => this.ShapeClicked?.Invoke(sender, e);

        /// <summary>
        /// Scroll keeps the interface method's bare name, so the tests' lookup for ScrollEvent
        /// finds nothing and falls back to this one.
        /// </summary>
        public event EventHandler<_DPOLARDrawEvents_ScrollEvent> Scroll;
        internal void RaiseOnScroll(object sender, _DPOLARDrawEvents_ScrollEvent e) => this.Scroll?.Invoke(sender, e);

        public event EventHandler<_DPOLARDrawEvents_ShapeAddedEvent> ShapeAdded;
        internal void RaiseOnShapeAdded(object sender, _DPOLARDrawEvents_ShapeAddedEvent e) => this.ShapeAdded?.Invoke(sender, e);

        public event EventHandler SelectionResized;
        internal void RaiseOnSelectionResized(object sender, EventArgs e) => this.SelectionResized?.Invoke(sender, e);

        public event EventHandler<_DPOLARDrawEvents_HyperlinkClickedEvent> HyperlinkClicked;
        internal void RaiseOnHyperlinkClicked(object sender, _DPOLARDrawEvents_HyperlinkClickedEvent e) => this.HyperlinkClicked?.Invoke(sender, e);

        /// <summary>
        /// plSize is passed by ref, so the size a handler leaves in e.plSize is the one the tests
        /// expect to be handed back.
        /// </summary>
        public event EventHandler<_DPOLARDrawEvents_NewPlainTextSizeEvent> NewPlainTextSize;
        internal void RaiseOnNewPlainTextSize(object sender, _DPOLARDrawEvents_NewPlainTextSizeEvent e) => this.NewPlainTextSize?.Invoke(sender, e);

        public event EventHandler<_DPOLARDrawEvents_ClientUndoEvent> ClientUndo;
        internal void RaiseOnClientUndo(object sender, _DPOLARDrawEvents_ClientUndoEvent e) => this.ClientUndo?.Invoke(sender, e);

        public event EventHandler<_DPOLARDrawEvents_ClientRedoEvent> ClientRedo;
        internal void RaiseOnClientRedo(object sender, _DPOLARDrawEvents_ClientRedoEvent e) => this.ClientRedo?.Invoke(sender, e);

        public event EventHandler<_DPOLARDrawEvents_ManagedObjectCopiedEvent> ManagedObjectCopied;
        internal void RaiseOnManagedObjectCopied(object sender, _DPOLARDrawEvents_ManagedObjectCopiedEvent e) => this.ManagedObjectCopied?.Invoke(sender, e);

        public event EventHandler<_DPOLARDrawEvents_ManagedObjectDeletedEvent> ManagedObjectDeleted;
        internal void RaiseOnManagedObjectDeleted(object sender, _DPOLARDrawEvents_ManagedObjectDeletedEvent e) => this.ManagedObjectDeleted?.Invoke(sender, e);

        public event EventHandler<_DPOLARDrawEvents_ManagedObjectPastedEvent> ManagedObjectPasted;
        internal void RaiseOnManagedObjectPasted(object sender, _DPOLARDrawEvents_ManagedObjectPastedEvent e) => this.ManagedObjectPasted?.Invoke(sender, e);

        public event EventHandler<_DPOLARDrawEvents_ManagedObjectRestoredEvent> ManagedObjectRestored;
        internal void RaiseOnManagedObjectRestored(object sender, _DPOLARDrawEvents_ManagedObjectRestoredEvent e) => this.ManagedObjectRestored?.Invoke(sender, e);

        public event EventHandler<_DPOLARDrawEvents_ClientDefinedShapeDraggedEvent> ClientDefinedShapeDragged;
        internal void RaiseOnClientDefinedShapeDragged(object sender, _DPOLARDrawEvents_ClientDefinedShapeDraggedEvent e) => this.ClientDefinedShapeDragged?.Invoke(sender, e);

        /// <summary>
        /// Each _DPOLARDrawEvents method needs an event here, named as the test lookup expects, or
        /// that method's test case finds no event.
        /// </summary>
        public event EventHandler ShapeStarted;
        internal void RaiseOnShapeStarted(object sender, EventArgs e) => this.ShapeStarted?.Invoke(sender, e);
    }
}
