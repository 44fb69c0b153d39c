/*
 * Holds the program's user options as plain get/set properties over private fields, and each field
 * starts with a default value. The class is marked serializable, so a serializer that works on
 * fields stores and restores the m_ fields rather than the properties, and renaming or retyping a
 * field changes how stored data maps back. The properties are internal, so only code in the same
 * assembly can use them, and no setter checks its value.
 */
using System;

namespace TelneLio
{
    [Serializable]
    class MySettings
    {
        internal int VideoSizeIndex
        {
            get { return m_VideoSizeIndex; }
            set { m_VideoSizeIndex = value; }
        }
        internal int VideoFormat
        {
            get { return m_VideoFormat; }
            set { m_VideoFormat = value; }
        }
        /// <summary>
        /// ShowDateTime is backed by m_DateTime, so the property name and the field name differ
        /// here.
        /// </summary>
        internal bool ShowDateTime
        {
            get { return m_DateTime; }
            set { m_DateTime = value; }
        }
        /// <summary>
        /// System.Drawing.Color is a struct, so reading this property returns a copy, and changing
        /// that copy does not change the setting.
        /// </summary>
        internal System.Drawing.Color CaptureBackColor
        {
            get { return m_CaptureBackColor; }
            set { m_CaptureBackColor = value; }
        }
        internal string ImageOutputDir
        {
            get { return m_ImageOutputDir; }
            set { m_ImageOutputDir = value; }
        }
        internal int ImageFormat
        {
            get { return m_ImageFormat; }
            set { m_ImageFormat = value; }
        }
        internal int JpegQuality
        {
            get { return m_JpegQuality; }
            set { m_JpegQuality = value; }
        }
        internal int TimeInterval
        {
            get { return m_TimeInterval; }
            set { m_TimeInterval = value; }
        }
        internal int TypeInterval
        {
            get { return m_TypeInterval; }
            set { m_TypeInterval = value; }
        }
        internal bool CaptureWhenMotionIsDetected
        {
            get { return m_CaptureWhenMotionIsDetected; }
            set { m_CaptureWhenMotionIsDetected = value; }
        }
        internal int Tolerance
        {
            get { return m_Tolerance; }
            set { m_Tolerance = value; }
        }
        internal string VideoOutputDir
        {
            get { return m_VideoOutputDir; }
            set { m_VideoOutputDir = value; }
        }
        internal int Port
        {
            get { return m_Port; }
            set { m_Port = value; }
        }
        internal bool SaveChanges
        {
            get { return m_SaveChanges; }
            set { m_SaveChanges = value; }
        }
        internal bool ConfirmChanges
        {
            get { return m_ConfirmChanges; }
            set { m_ConfirmChanges = value; }
        }
        internal System.Drawing.Color PhotoXBackColor
        {
            get { return m_PhotoXBackColor; }
            set { m_PhotoXBackColor = value; }
        }
        internal bool Border
        {
            get { return m_Border; }
            set { m_Border = value; }
        }

        private int m_VideoSizeIndex = 0;
        private bool m_DateTime = false;
        private System.Drawing.Color m_CaptureBackColor = System.Drawing.Color.Black;
        /// <summary>
        /// Both output directories default to the drive root, and no setter checks that a path
        /// exists or ends with a separator.
        /// </summary>
        private string m_ImageOutputDir = @"C:\";
        private int m_ImageFormat = 0;
        /// <summary>
        /// The default of 90 is not clamped, and any int can be stored through JpegQuality.
        /// </summary>
        private int m_JpegQuality = 90;
        private int m_TimeInterval = 3;
        private int m_TypeInterval = 0;
        private bool m_CaptureWhenMotionIsDetected = false;
        private int m_Tolerance = 40;
        private string m_VideoOutputDir = @"C:\";
        private int m_VideoFormat = 0;
        /// <summary>
        /// The port is kept as a plain int, and no range check applies to values set through Port.
        /// </summary>
        private int m_Port = 1396;
        private bool m_SaveChanges = false;
        /// <summary>
        /// Of the boolean options, only ConfirmChanges and Border start as true.
        /// </summary>
        private bool m_ConfirmChanges = true;
        private System.Drawing.Color m_PhotoXBackColor = System.Drawing.Color.DarkBlue;
        private bool m_Border = true;

    }
}
