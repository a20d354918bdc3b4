/*
 * Holds one parsed XML element: its name, attributes, text and place in a tree, plus the
 * declaration's version and encoding when it serves as the root. SetOwner keeps each parent's
 * child list in step with the child's owner field by detaching from the old parent before
 * attaching to the new one. The static helpers escape and unescape the five predefined XML
 * entities.
 */
using System.IO;
using System.Collections;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Text;
using System;
using TalreTro;

namespace TalreTro
{
    public class MyXMLElement
    {
        /// <summary>
        /// Starts with version "1.0" and the UTF-8 encoding name; an XML declaration later
        /// overwrites these through SetVersion and SetEncoding.
        /// </summary>
        public MyXMLElement(StreamWriter writer)
        {
            _encoding = new UTF8Encoding().HeaderName;
            _version = "1.0";
            _streamWriter = writer;
        }
        
		private String _strElementName = "";
        /// <summary>
        /// Maps attribute name to value; names stay unique because Hashtable.Add rejects a second
        /// entry with the same key.
        /// </summary>
        private System.Collections.Hashtable _argument = new System.Collections.Hashtable();
        private MyXMLElement _owner = null;
        /// <summary>
        /// Children in the order they were attached; the list is created on the first addElement,
        /// so it stays null for a leaf.
        /// </summary>
        private ArrayList _elements = null;
        private StreamWriter _streamWriter = null;
        private String _text = null;
        private System.Collections.Hashtable _namespacelocations = new System.Collections.Hashtable();
        private Hashtable _namespaces = new Hashtable();
        private string _version = null;
        private string _encoding = null;

        public void SetAttribute(String strName, String strValue)
        {
            // Values come already un-escaped from the XML reader and are stored as they are;
            // Hashtable.Add throws on a duplicate attribute name.
            _argument.Add(strName, strValue);
        }

        /// <summary>
        /// An absent attribute and one stored with a null value both return null, so callers cannot
        /// tell them apart.
        /// </summary>
        public String GetAttribute(String strName)
        {
            if (_argument.ContainsKey(strName))
                return (String)_argument[strName];
            return null;
        }

        public int GetAttributeCount()
        {
            return _argument.Count;
        }

        public System.Collections.ICollection GetAttributeNames()
        {
            return _argument.Keys;
        }

        public void SetName(String strName)
        {
            _strElementName = strName;
        }

        public String GetName()
        {
            return _strElementName;
        }

        public MyXMLElement GetOwner()
        {
            return _owner;
        }

        /// <summary>
        /// Detaching first keeps an element from being listed under two parents; null just
        /// detaches, and passing the current owner again moves the element to the end of its
        /// siblings.
        /// </summary>
        public void SetOwner(MyXMLElement owner)
        {
            if (_owner != null)
                _owner.removeElement(this);

            _owner = owner;

            if (_owner != null)
                _owner.addElement(this);
        }

        private void addElement(MyXMLElement myXMLElement)
        {
            if (_elements == null)
                _elements = new ArrayList();

            _elements.Add(myXMLElement);
        }

        private void removeElement(MyXMLElement myXMLElement)
        {
            if (_elements != null)
                _elements.Remove(myXMLElement);
        }

        /// <summary>
        /// The ampersand is replaced first so the entities made by later replacements are not
        /// escaped again: "&lt;" becomes "&amp;lt;", not "&amp;amp;lt;".
        /// </summary>
        public static String transcode(String s)
        {
            return s.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace("\"", "&quot;").Replace("'", "&apos;");
        }

        public static string transcodeFromXML(string s)
        {
            // The ampersand entity is decoded last, so "&amp;lt;" becomes "&lt;" rather than "<".
            return s.Replace("&lt;", "<").Replace("&gt;", ">").Replace("&quot;", "\"").Replace("&apos;", "'").Replace("&amp;", "&");
        }

        /// <summary>
        /// Reading turns "xml:lang" into "xml_lang" and writing turns it back; a name that already
        /// held '_' comes back with ':' instead.
        /// </summary>
        protected String transcodeAttributeName(String n, bool fromXML)
        {
            if (fromXML)
            {
                return n.Replace(":", "_");
            }
            else
            {
                return n.Replace("_", ":");
            }
        }

        /// <summary>
        /// Empty hook; Parse calls it just before raising EventOnElementBegin.
        /// </summary>
        public void onElementBegin()
        {
        }

        /// <summary>
        /// Parse calls this but discards the result; only the event handler's return value controls
        /// whether parsing continues.
        /// </summary>
        public bool onElementEnd(MyXMLElement owner)
        {
            return true;
        }

        /// <summary>
        /// Replaces rather than appends, so with several text nodes inside one element the last one
        /// wins.
        /// </summary>
        public void SetText(string txt)
        {
            _text = txt;
        }

        public String GetText()
        {
            return _text;
        }

        internal void SetVersion(string v)
        {
            _version = v;
        }

        internal string GetVersion()
        {
            return _version;
        }

        internal void SetEncoding(string en)
        {
            _encoding = en;
        }

        internal string GetEncoding()
        {
            return _encoding;
        }
    }
}
