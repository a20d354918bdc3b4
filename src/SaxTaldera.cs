/*
 * Runs a pull-mode XmlReader over a socket stream and builds a tree of elements from its nodes,
 * raising a begin event for each opening tag and an end event for each closing one. start must be
 * called first: it creates the reader over an OSMStreamReader and, if the stream is writable, the
 * root element and a writer that handlers can use for replies. Parse keeps a stack of open
 * elements; the XML declaration pushes the root, and the first element renames the root instead of
 * pushing a new one. Parsing ends on stop, on a handler returning false, on a peer close, on an
 * error other than the listed socket codes, or after 60 seconds without a node.
 */
using System;
using System.IO;
using System.Xml;
using System.Collections;
using System.Net.Sockets;


namespace TalreTro
{
	internal class SaxTaldera
	{
        /// <summary>
        /// If creating the reader throws IOException, it is retried until 25 seconds have passed
        /// since the first attempt or the peer has closed.
        /// </summary>
        public void start(Stream src, Socket client)
        {
            _client = client;
            long startEpoch = DateTime.UtcNow.Ticks / TimeSpan.TicksPerMillisecond;
            int timeout = 25000;
            while (_running)
            {
                try
                {
                    _streamReader = new OSMStreamReader(src, client);
                    XmlReaderSettings settings = new XmlReaderSettings();
                    settings.ConformanceLevel = ConformanceLevel.Fragment;
                    settings.IgnoreWhitespace = true;
                    settings.IgnoreComments = true;

                    _xmlreader = XmlReader.Create(_streamReader, settings);
                }
                catch(IOException)
                {
                    // Readable with zero bytes available means the peer closed the connection, so
                    // retrying is pointless.
                    if (_client.Poll(10, SelectMode.SelectRead) && _client.Available == 0)
                    {
                        break;
                    }
                    long epoch = DateTime.UtcNow.Ticks / TimeSpan.TicksPerMillisecond;
                    if (epoch - startEpoch > timeout)
                    {
                        break;
                    }
                    continue;
                }
                break;
            }

			// The root exists only for a writable stream; without it an XML declaration makes
			// Parse throw InvalidOperationException.
			if( src.CanWrite )
			{
				_writer = new StreamWriter( src );
				_rootElement = new MyXMLElement( _writer );
				_rootElement.SetName( "xml_cs" );                
			}
		}

		public void Parse()
        {
            if(_xmlreader == null) return;
            // A stack left non-empty by an earlier parse stopped mid-element makes a new Parse
            // fail.
            if (_elementStack.Count != 0)
                throw new InvalidOperationException("element stack is not empty");
            // True until the first element, which names the root rather than becoming a child.
            bool started = true;
			long timeout = 60000;
            while (_running)
            {
                long elapsed = DateTime.UtcNow.Ticks / TimeSpan.TicksPerMillisecond;
                // Keeps retrying Read on socket timeouts; each attempt gets its own 60 s window,
                // after which the session ends.
                while (_running)
                {
                    try
                    {
                        // False at end of input is not treated as the end: the loop keeps polling
                        // until the peer closes or 60 seconds pass.
                        if (_xmlreader.Read())
                        {
                            break;
                        }
                    }
                    catch (IOException ioex)
                    {
                        SocketException sockex = ioex.InnerException as SocketException;
                        if (sockex == null || (sockex.ErrorCode != 10060 && sockex.ErrorCode != 10035))
                        {
                            _running = false;
                            break;
                        }
                    }
                    long epoch = DateTime.UtcNow.Ticks / TimeSpan.TicksPerMillisecond;
                    if (epoch - elapsed > timeout)
                    {
                        _running = false;
                        break;
                    }
                    if (_client.Poll(10, SelectMode.SelectRead) && _client.Available == 0)
                        _running = false;
                }

                if (!_running)
                {
                    break;
                }

                switch( _xmlreader.NodeType )
				{
					// Read does not stop on attribute nodes, so attributes are normally collected
					// in the Element case below.
					case XmlNodeType.Attribute:
						( (MyXMLElement)_elementStack.Peek() ).SetAttribute( _xmlreader.Name, _xmlreader.Value );
					break;
					case XmlNodeType.Element:
							
						if( started )
						{
							started = false;
							// The root was pushed by the XML declaration, so a declaration must
							// come before the first element or the Peek below has nothing to read.
							_rootElement.SetName( _xmlreader.Name );
						}
						else
						{
							// A later top-level element, after the first closed, has no owner.
							MyXMLElement owner = _elementStack.Count > 0 ? (MyXMLElement)_elementStack.Peek() : null;
							MyXMLElement newElement = new MyXMLElement( _writer );
							newElement.SetName( _xmlreader.Name );
							if( owner != null )
								newElement.SetOwner( owner );
							_elementStack.Push( newElement );
						}

						MyXMLElement xmlElement = (MyXMLElement)_elementStack.Peek();

						int attributecount = _xmlreader.AttributeCount;

						// Attributes are copied before the begin event so handlers see them.
						for( int i=0; i < attributecount; ++i )
						{
							_xmlreader.MoveToAttribute( i );
							xmlElement.SetAttribute( _xmlreader.Name, _xmlreader.Value );
						}

						// Returns from the last attribute to the element so IsEmptyElement refers
						// to the element again.
						_xmlreader.MoveToElement();
							
						xmlElement.onElementBegin();
						EventOnElementBegin(xmlElement);
							
						// A self-closing tag produces no EndElement node, so its end is handled
						// here and its stack entry popped at once.
						if( _xmlreader.IsEmptyElement )
						{
							xmlElement.onElementEnd( xmlElement.GetOwner() );
							_running = EventOnElementEnd(xmlElement, _writer);
							_elementStack.Pop();
						}
						break;
					case XmlNodeType.EndElement:
						MyXMLElement endElement = (MyXMLElement)_elementStack.Peek();
						endElement.onElementEnd( endElement.GetOwner() );

						// As in the empty-element case, the handler's return value can stop the
						// session.
						_running = EventOnElementEnd(endElement, _writer);
						_elementStack.Pop();
						break;
					case XmlNodeType.Text:
						( (MyXMLElement)_elementStack.Peek() ).SetText(_xmlreader.Value);
						break;
					case XmlNodeType.Whitespace:
						break;
					case XmlNodeType.XmlDeclaration:
							
						if( _rootElement == null )
							throw new InvalidOperationException("no root element '" + _xmlreader.Name + " ' is given" );
							
						// The root sits at the bottom of the stack under every element that
						// follows.
						_elementStack.Push( _rootElement );
							
						int c = _xmlreader.AttributeCount;
						for( int i=0; i < c; ++i )
						{
							_xmlreader.MoveToAttribute( i );
								
							// Declaration attributes other than version and encoding are ignored.
							switch( _xmlreader.Name )
							{
								case "version":
									_rootElement.SetVersion( _xmlreader.Value );
									break;
								case "encoding":
									_rootElement.SetEncoding( _xmlreader.Value );
									break;
							}
						}
						_xmlreader.MoveToElement();
						break;
					case XmlNodeType.SignificantWhitespace:
						break;
					case XmlNodeType.EndEntity:
						break;
				}
			}

            // StreamWriter.Close also closes the underlying stream by default, so the socket
            // stream closes here too.
            _writer.Close();
            _xmlreader.Close();
            _writer = null;
            _xmlreader = null;            
		}

		/// <summary>
		/// Drops the references without closing anything.
		/// </summary>
		internal void CloseSteram()
		{
			_xmlreader = null;
			_writer = null;
		}

		private MyXMLElement _rootElement = null;
		private XmlReader _xmlreader = null;
		private StreamWriter _writer = null;
		/// <summary>
		/// Open elements, innermost on top.
		/// </summary>
		private Stack _elementStack = new Stack();
        private volatile bool _running = true;

        private Socket _client;
		
		#region Events

		public delegate void OnElementBegin(MyXMLElement element);
		/// <summary>
		/// A handler returning false ends Parse after this element; the writer lets it send a
		/// reply.
		/// </summary>
		public delegate bool OnElementEnd(MyXMLElement element, StreamWriter writer);

		/// <summary>
		/// Parse raises both events without a null check, so handlers must be attached before Parse
		/// reaches the first element.
		/// </summary>
		public event OnElementBegin EventOnElementBegin;
		public event OnElementEnd EventOnElementEnd;

		#endregion
				
		public OSMStreamReader _streamReader = null;

		#region Ctor
		public SaxTaldera()
		{}
		#endregion

        /// <summary>
        /// Parse checks the flag between read attempts, and the stream reader's wait loop ends at
        /// its next check.
        /// </summary>
        internal void stop()
        {
            _running = false;
            if (_streamReader != null)
                _streamReader.RequestStop();
        }
    }/* SaxTaldera */
}/* TalreTro */
