#!/usr/bin/env python3
"""Stand-in for the SMS web service that smsSendWebServiceforPHP calls: answers its five SOAP
calls on 127.0.0.1 (port: first argument, 8080 by default), keeping every message sent in memory."""
import sys
from http.server import BaseHTTPRequestHandler, HTTPServer
from xml.etree import ElementTree
from xml.sax.saxutils import escape

messages = []  # (text, receiver, sender); a message's id is its place in this list, from 1


def store(text, receiver, sender):
    messages.append((text, receiver, sender))
    return len(messages)


def state(id):
    return 1 if 0 < int(id) <= len(messages) else -1


def received(line, count):
    found = [m for m in messages if m[1] == line]
    return ''.join('<ReceiveSMS><SmsText>%s</SmsText><SenderNumber>%s</SenderNumber></ReceiveSMS>'
                   % (escape(m[0]), escape(m[2])) for m in found[:int(count)])


def items(tag, values):
    return ''.join(f'<{tag}>{value}</{tag}>' for value in values)


# User name, password and domain (the first three arguments) and the date bounds are not checked.
CALLS = {
    'SendSingleSms': lambda text, receiver, sender, mode: store(text, receiver, sender),
    'SendSms': lambda texts, receivers, sender, kind, mode: items('long', [store(t, r, sender) for t, r in zip(texts, receivers)]),
    'GetSingleDelivery': state,
    'GetDelivery': lambda ids: items('int', map(state, ids)),
    'GetReceiveSMSWithNumber': lambda kind, line, count, start, end: received(line, count),
}


class Handler(BaseHTTPRequestHandler):
    protocol_version = 'HTTP/1.1'

    def do_POST(self):
        call = ElementTree.fromstring(self.rfile.read(int(self.headers['Content-Length'])))[-1][0]
        name = call.tag.split('}')[1]
        args = [[item.text or '' for item in arg] if len(arg) else arg.text or '' for arg in call]
        answer = CALLS[name](*args[3:])
        print(name, args, answer, flush=True)
        body = ('<Envelope xmlns="http://schemas.xmlsoap.org/soap/envelope/"><Body><%sResponse xmlns="http://tempuri.org/">'
                '<%sResult>%s</%sResult></%sResponse></Body></Envelope>' % (name, name, answer, name, name)).encode()
        self.send_response(200)
        self.send_header('Content-Type', 'text/xml; charset=utf-8')
        self.send_header('Content-Length', str(len(body)))
        self.end_headers()
        self.wfile.write(body)

    def log_message(self, *args):
        pass  # do_POST prints one line a call instead


HTTPServer(('127.0.0.1', int(sys.argv[1]) if len(sys.argv) > 1 else 8080), Handler).serve_forever()
