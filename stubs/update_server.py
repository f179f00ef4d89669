#!/usr/bin/env python3
# Stand-in for the maker's update server, which can't be reached here.
# It answers the program's update check (GET .../version.php?v=VERSION) with the XML that
# VersionCheck reads, also when it is reached as an HTTP proxy (full URL as the target).
# Usage: python3 update_server.py [--port 8080] [--latest 4.21] [--info TEXT] [--url URL]
import argparse
from http.server import BaseHTTPRequestHandler, HTTPServer
from urllib.parse import urlsplit, parse_qs
from xml.sax.saxutils import escape


def version_tuple(v):
	try:
		return tuple(int(x) for x in v.split("."))
	except ValueError:
		return ()


def answer(v, latest, info, url):
	if version_tuple(v) < version_tuple(latest):
		logline = "新しいバージョン %s が公開されています." % latest
	else:
		logline = "最新のバージョンです."
	return ('<?xml version="1.0" encoding="UTF-8"?>\n<PSSTPSST><Version>%s</Version><LogLine>%s</LogLine>'
		'<Information active="%s"><String>%s</String><URL>%s</URL></Information></PSSTPSST>\n'
		% (escape(latest), escape(logline), "True" if info else "False", escape(info), escape(url)))


def make_handler(args):
	class Handler(BaseHTTPRequestHandler):
		def do_GET(self):
			target = urlsplit(self.path)
			if not target.path.endswith("/version.php"):
				self.send_error(404)
				return
			v = parse_qs(target.query).get("v", [""])[0]
			body = answer(v, args.latest, args.info, args.url).encode("utf-8")
			self.send_response(200)
			self.send_header("Content-Type", "text/xml; charset=utf-8")
			self.send_header("Content-Length", str(len(body)))
			self.end_headers()
			self.wfile.write(body)
	return Handler


if __name__ == "__main__":
	p = argparse.ArgumentParser()
	p.add_argument("--port", type=int, default=8080)
	p.add_argument("--latest", default="4.21")
	p.add_argument("--info", default="お知らせ (update stand-in)")
	p.add_argument("--url", default="http://127.0.0.1/")
	a = p.parse_args()
	HTTPServer(("127.0.0.1", a.port), make_handler(a)).serve_forever()
