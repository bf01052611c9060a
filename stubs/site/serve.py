#!/usr/bin/env python3
# Stand-in for the vendor's web site, which these machines cannot reach. Serves the folder this
# file is in (Programs/appCheck.xml, Datasheet/<id>.pdf) on 127.0.0.1:<port> (default 8080).
# The program reaches it through http_proxy=http://127.0.0.1:<port>, so requests arrive in proxy
# form ("GET http://vendor.example/Programs/appCheck.xml HTTP/1.1"): the host is dropped and the
# path is served from this folder. A missing file gives 404; a folder gives an empty 200, which the
# datasheet download's probe of /Datasheet/ expects.
# Usage: python3 serve.py [port]
import os
import sys
from functools import partial
from http.server import SimpleHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import urlsplit


class Handler(SimpleHTTPRequestHandler):
    def send_head(self):
        self.path = urlsplit(self.path).path or "/"
        if os.path.isdir(self.translate_path(self.path)):
            self.send_response(200)
            self.send_header("Content-Length", "0")
            self.end_headers()
            return None
        return super().send_head()


if __name__ == "__main__":
    port = int(sys.argv[1]) if len(sys.argv) > 1 else 8080
    handler = partial(Handler, directory=os.path.dirname(os.path.abspath(__file__)))
    ThreadingHTTPServer(("127.0.0.1", port), handler).serve_forever()
