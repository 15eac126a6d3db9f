"""Stand-in for the schedule server that ScheJNT downloads from (http://schedule.example/Sche/...).

Serves this folder's files to requests sent to it as an HTTP proxy, on 127.0.0.1 only:
    python3 stubs/schedule/server.py PORT
then run the Player with http_proxy=http://127.0.0.1:PORT.
"""
import functools, http.server, os, sys, urllib.parse


class Handler(http.server.SimpleHTTPRequestHandler):
    def do_GET(self):
        # A proxy request names the whole URL; its path is the file asked for.
        self.path = urllib.parse.urlsplit(self.path).path
        super().do_GET()


handler = functools.partial(Handler, directory=os.path.dirname(os.path.abspath(__file__)))
http.server.HTTPServer(("127.0.0.1", int(sys.argv[1])), handler).serve_forever()
