"""Stand-in for the registration server that WebDAL.Reg_Email posts to.

The real server is outside this program and can't be had here. This one keeps its
accounts in memory while it runs and answers in JSON:
  result "0" with a new userId and the nickName when it registers the account,
  "7794" when the nickname is already registered,
  "7782" when the device id sent is already bound to another account.
Start it with: python3 stubs/reg_server.py PORT
"""
import json
import sys
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qs

accounts = {}  # nickName -> account
devices = {}  # deviceId -> userId


class Handler(BaseHTTPRequestHandler):
    def do_POST(self):
        if self.path != "/regEmail":
            self.send_error(404)
            return
        length = int(self.headers.get("Content-Length", 0))
        form = {k: v[0] for k, v in parse_qs(self.rfile.read(length).decode("utf-8")).items()}
        nick = form.get("nickName", "")
        device = form.get("deviceId", "")
        if nick in accounts:
            answer = {"result": "7794"}
        elif device and device in devices:
            answer = {"result": "7782"}
        else:
            user_id = str(len(accounts) + 1)
            accounts[nick] = dict(form, userId=user_id)
            if device:
                devices[device] = user_id
            answer = {"result": "0", "userId": user_id, "nickName": nick}
        body = json.dumps(answer).encode("utf-8")
        self.send_response(200)
        self.send_header("Content-Type", "application/json; charset=utf-8")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)


if __name__ == "__main__":
    ThreadingHTTPServer(("127.0.0.1", int(sys.argv[1])), Handler).serve_forever()
