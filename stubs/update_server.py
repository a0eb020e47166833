# Stand-in for the update and licence server: serves users/<id>/version.txt and
# users/<id>/app.exe from a folder on 127.0.0.1, and answers 0 (refused) to every lisans.txt.
# Usage: python3 update_server.py PORT FOLDER
import http.server
import sys


class Handler(http.server.SimpleHTTPRequestHandler):
    def __init__(self, *args, **kwargs):
        super().__init__(*args, directory=sys.argv[2], **kwargs)

    def do_GET(self):
        if not self.path.endswith("/lisans.txt"):
            return super().do_GET()
        self.send_response(200)
        self.send_header("Content-Length", "1")
        self.end_headers()
        self.wfile.write(b"0")


http.server.ThreadingHTTPServer(("127.0.0.1", int(sys.argv[1])), Handler).serve_forever()
